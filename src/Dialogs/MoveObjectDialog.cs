using System.Windows.Forms;

namespace MelreFen.Dialogs
{
    /// <summary>
    /// Asks for a whole-cell offset to move the whole map by; MainForm parses the two text boxes.
    /// </summary>
    public partial class MoveObjectDialog : Form
    {
        public MoveObjectDialog()
        {
            InitializeComponent();
        }
    }
}
