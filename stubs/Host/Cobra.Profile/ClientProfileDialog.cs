// Stand-in for the host framework (Cobra.Profile): written from the callers in src/.
using System;
using System.Drawing;
using System.Windows.Forms;
using Cobra.Custom;

namespace Cobra.Profile
{
    /// <summary>Operating settings: the default filter type of ClientProfile.</summary>
    public class ClientProfileDialog : Form
    {
        public ClientProfileDialog()
        {
            Text = "Kezelési beállítások";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ClientSize = new Size(320, 90);
            FComboBox filterType = new FComboBox { Name = "FilterTypeCombo", Location = new Point(150, 12), Width = 150, FilterType = ClientProfile.DefaultFilterType };
            Button ok = new Button { Name = "OkBtn", Text = "OK", DialogResult = DialogResult.OK, Location = new Point(134, 55) };
            Button cancel = new Button { Name = "CancelBtn", Text = "Mégsem", DialogResult = DialogResult.Cancel, Location = new Point(220, 55) };
            ok.Click += delegate { ClientProfile.DefaultFilterType = filterType.FilterType; };
            Controls.AddRange(new Control[] { new Label { Text = "Alapértelmezett szűrés:", Location = new Point(10, 15), AutoSize = true }, filterType, ok, cancel });
            AcceptButton = ok;
            CancelButton = cancel;
        }
    }
}
