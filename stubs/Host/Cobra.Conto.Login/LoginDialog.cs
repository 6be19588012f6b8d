// Stand-in for the host framework: the login dialog (login name and password).
using System.Windows.Forms;
using Cobra.Conto.Data;

namespace Cobra.Conto.Login
{
    public class LoginDialog : Form
    {
        private readonly TextBox[] boxes;

        public LoginDialog()
        {
            boxes = HostWindow.Prompt(this, "Bejelentkezés", "loginTextBox", "Felhasználó:", "passwordTextBox", "Jelszó:");
        }

        /// <summary>Shows the dialog; false when it was cancelled. Returns what was typed.</summary>
        public static bool GetLogin(IWin32Window owner, out string loginId, out string password)
        {
            using (LoginDialog dialog = new LoginDialog())
            {
                bool ok = dialog.ShowDialog(owner) == DialogResult.OK;
                loginId = dialog.boxes[0].Text;
                password = dialog.boxes[1].Text;
                return ok;
            }
        }
    }
}
