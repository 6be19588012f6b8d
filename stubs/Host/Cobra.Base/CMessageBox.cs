// Stand-in for the host framework (Cobra.Base): written from the callers in src/.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Cobra.Base
{
    /// <summary>
    /// Modal message boxes (CMessageBox.Window). Test hook: when Answer is set it returns the answer without
    /// showing anything. LastText/LastDetail keep the last message.
    /// </summary>
    public static class CMessageBox
    {
        public static Func<string, DialogResult> Answer;
        public static string LastText;
        public static string LastDetail;

        public static void Warning(IWin32Window owner, string text) { Warning(owner, text, null); }

        public static void Warning(IWin32Window owner, string text, string detail)
        {
            Show(owner, text, "Figyelmeztetés", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, detail);
        }

        public static void Warning(IWin32Window owner, Exception ex) { Warning(owner, ex.Message, ex.ToString()); }

        public static void Error(IWin32Window owner, string text, string detail)
        {
            Show(owner, text, "Hiba", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, detail);
        }

        public static void Success()
        {
            Show(null, "A művelet sikeresen befejeződött.", "Információ", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, null);
        }

        public static void NoRights(IWin32Window owner)
        {
            Warning(owner, "Nincs jogosultsága a művelethez!");
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
        {
            return Show(null, text, caption, buttons, icon, defaultButton, null);
        }

        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
        {
            return Show(owner, text, caption, buttons, icon, defaultButton, null);
        }

        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton, string detail)
        {
            LastText = text;
            LastDetail = detail;
            if (Answer != null) return Answer(text);
            using (Window window = new Window(text, caption, buttons, defaultButton, detail))
                return owner != null ? window.ShowDialog(owner) : window.ShowDialog();
        }

        /// <summary>The message window: the text, the detail (if any) and the buttons.</summary>
        public class Window : Form
        {
            private static readonly object[] Captions = {
                DialogResult.OK, "OK", DialogResult.Cancel, "Mégsem", DialogResult.Yes, "Igen", DialogResult.No, "Nem",
                DialogResult.Abort, "Megszakítás", DialogResult.Retry, "Újra", DialogResult.Ignore, "Kihagyás" };

            public Window(string text, string caption, MessageBoxButtons buttons, MessageBoxDefaultButton defaultButton, string detail)
            {
                Text = caption;
                Name = "CMessageBox";
                FormBorderStyle = FormBorderStyle.FixedDialog;
                StartPosition = FormStartPosition.CenterScreen;
                MinimizeBox = MaximizeBox = ShowInTaskbar = false;
                ClientSize = new Size(420, string.IsNullOrEmpty(detail) ? 130 : 250);
                FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 40, FlowDirection = FlowDirection.RightToLeft, Padding = new Padding(6) };
                DialogResult[] results = Results(buttons);
                for (int i = results.Length - 1; i >= 0; i--)
                {
                    Button button = new Button { Text = (string)Captions[Array.IndexOf(Captions, results[i]) + 1], DialogResult = results[i], Name = results[i] + "Button" };
                    panel.Controls.Add(button);
                    if (i == (int)defaultButton / 256) AcceptButton = button;
                    if (results[i] == DialogResult.Cancel || results.Length == 1) CancelButton = button;
                }
                if (!string.IsNullOrEmpty(detail))
                    Controls.Add(new TextBox { Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, Text = detail, Name = "DetailBox" });
                Controls.Add(new Label { Dock = DockStyle.Top, Height = 80, Padding = new Padding(10), Text = text ?? string.Empty, Name = "TextLabel" });
                Controls.Add(panel);
            }

            private static DialogResult[] Results(MessageBoxButtons buttons)
            {
                switch (buttons)
                {
                    case MessageBoxButtons.OKCancel: return new[] { DialogResult.OK, DialogResult.Cancel };
                    case MessageBoxButtons.YesNo: return new[] { DialogResult.Yes, DialogResult.No };
                    case MessageBoxButtons.YesNoCancel: return new[] { DialogResult.Yes, DialogResult.No, DialogResult.Cancel };
                    case MessageBoxButtons.RetryCancel: return new[] { DialogResult.Retry, DialogResult.Cancel };
                    case MessageBoxButtons.AbortRetryIgnore: return new[] { DialogResult.Abort, DialogResult.Retry, DialogResult.Ignore };
                    default: return new[] { DialogResult.OK };
                }
            }
        }
    }
}
