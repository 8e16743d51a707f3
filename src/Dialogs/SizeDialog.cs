using System;
using System.Windows.Forms;
using Vector2 = Microsoft.Xna.Framework.Vector2;

namespace MelreFen.Dialogs
{
    /// <summary>
    /// Asks for a map size in whole cells, used both for a new map and for resizing the current one.
    /// </summary>
    public partial class SizeDialog : Form
    {
        public SizeDialog(int width, int height)
        {
            InitializeComponent();
            // Clamped so a map outside the allowed range does not make NumericUpDown throw.
            numericWidth.Value = Math.Max(numericWidth.Minimum, Math.Min(numericWidth.Maximum, width));
            numericHeight.Value = Math.Max(numericHeight.Minimum, Math.Min(numericHeight.Maximum, height));
        }

        public Vector2 ObjectSize
        {
            get { return new Vector2((float)numericWidth.Value, (float)numericHeight.Value); }
        }
    }
}
