// Stand-in for the host framework: the dialog asking for the user's new password.
using System.Windows.Forms;
using Cobra.Conto.Data;

namespace Cobra.Conto.Login
{
    public class PasswordDialog : Form
    {
        private readonly TextBox[] boxes;

        public PasswordDialog()
        {
            boxes = HostWindow.Prompt(this, "Jelszó módosítás", "passwordTextBox", "Új jelszó:");
        }

        /// <summary>Shows the dialog; false when it was cancelled. Returns what was typed.</summary>
        public static bool GetPassword(IWin32Window owner, out string password)
        {
            using (PasswordDialog dialog = new PasswordDialog())
            {
                bool ok = dialog.ShowDialog(owner) == DialogResult.OK;
                password = dialog.boxes[0].Text;
                return ok;
            }
        }
    }
}
