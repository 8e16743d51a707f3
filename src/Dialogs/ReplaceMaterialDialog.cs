using System.Windows.Forms;
using MelreFen.Static;

namespace MelreFen.Dialogs
{
    /// <summary>
    /// Picks a source and a target material for swapping every use of one material for another.
    /// </summary>
    public partial class ReplaceMaterialDialog : Form
    {
        public ReplaceMaterialDialog()
        {
            InitializeComponent();
            foreach (ComboBox comboBox in new[] { sourceMaterial, targetMaterial })
            {
                comboBox.Items.AddRange(DefinitionLists.MaterialList.ToArray());
                if (comboBox.Items.Count > 0)
                {
                    comboBox.SelectedIndex = 0;
                }
            }
        }
    }
}
