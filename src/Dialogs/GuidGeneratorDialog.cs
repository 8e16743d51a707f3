using System.Windows.Forms;

namespace MelreFen.Dialogs
{
    /// <summary>
    /// Shows a freshly generated GUID in a read-only text box so it can be copied.
    /// </summary>
    public partial class GuidGeneratorDialog : Form
    {
        public GuidGeneratorDialog(string guid)
        {
            InitializeComponent();
            textBoxGuid.Text = guid;
        }
    }
}
