// Stand-in for the host framework (Cobra.Base): written from the callers in src/.
using System.Drawing;
using System.Windows.Forms;

namespace Cobra.Base
{
    /// <summary>A small modeless window that shows a long operation's caption and Line until Stop.</summary>
    public class WaitBox
    {
        private Form window;

        public string Line { get; set; }

        public void Start(string caption, bool canCancel)
        {
            Stop();
            window = new Form
            {
                Text = caption, Name = "WaitBox", ClientSize = new Size(320, 60), FormBorderStyle = FormBorderStyle.FixedToolWindow,
                StartPosition = FormStartPosition.CenterScreen, ShowInTaskbar = false, TopMost = true, ControlBox = false
            };
            window.Controls.Add(new Label { Dock = DockStyle.Fill, Text = Line, TextAlign = ContentAlignment.MiddleCenter });
            window.Show();
            window.Update();
        }

        public void Stop()
        {
            if (window != null) window.Dispose();
            window = null;
        }
    }
}
