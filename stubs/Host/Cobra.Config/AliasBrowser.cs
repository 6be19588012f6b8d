// Stand-in for the host framework (Cobra.Config): written from the callers in src/.
using System.Drawing;
using System.Windows.Forms;

namespace Cobra.Config
{
    /// <summary>Database settings: the aliases of AppConfig in a read-only list.</summary>
    public class AliasBrowser : Form
    {
        public AliasBrowser()
        {
            Text = "Adatbázis beállítások";
            ClientSize = new Size(560, 200);
            object current = AppConfig.CurrentAlias;
            Controls.Add(new DataGridView { Name = "AliasGrid", Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, DataSource = AppConfig.Aliases });
        }
    }
}
