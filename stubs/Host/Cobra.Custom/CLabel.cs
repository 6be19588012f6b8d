// Stand-in for the host framework (Cobra.Custom): written from the callers in src/.
using System.Drawing;
using System.Windows.Forms;

namespace Cobra.Custom
{
    /// <summary>A label; with LinkStyle it looks clickable (underlined, blue, hand cursor).</summary>
    public class CLabel : Label
    {
        private bool linkStyle;

        public bool LinkStyle
        {
            get { return linkStyle; }
            set
            {
                linkStyle = value;
                Font = new Font(Font, value ? FontStyle.Underline : FontStyle.Regular);
                ForeColor = value ? Color.Blue : SystemColors.ControlText;
                Cursor = value ? Cursors.Hand : Cursors.Default;
            }
        }
    }
}
