using System.Windows.Forms;
using MelreFen.Static;

namespace MelreFen.Dialogs
{
    /// <summary>
    /// Picks a material whose every block (and optionally building) is deleted at once.
    /// </summary>
    public partial class BatchDeleteDialog : Form
    {
        public BatchDeleteDialog()
        {
            InitializeComponent();
            targetMaterial.Items.AddRange(DefinitionLists.MaterialList.ToArray());
            if (targetMaterial.Items.Count > 0)
            {
                targetMaterial.SelectedIndex = 0;
            }
        }
    }
}
