// Stand-in for the host framework (Cobra.Base): written from the callers in src/.
using System.Drawing;
using System.Windows.Forms;

namespace Cobra.Base
{
    /// <summary>The about window: the program's title, version, product and copyright (AboutInfo), an OK button.</summary>
    public class AboutBase : BaseForm
    {
        public AboutBase()
        {
            AboutInfo info = new AboutInfo();
            Text = "Névjegy";
            StartPosition = FormStartPosition.CenterParent;
            ButtonPanel = NewPanel("ButtonPanel", DockStyle.Bottom, 39);
            Button ok = NewButton("OkBtn", "OK", 6, delegate { Close(); });
            ok.DialogResult = DialogResult.OK;
            ok.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            ok.Left = ButtonPanel.Width - ok.Width - 8;
            ButtonPanel.Controls.Add(ok);
            Controls.Add(ButtonPanel);
            AcceptButton = CancelButton = ok;
            MainPanel.Controls.Add(new Label
            {
                Dock = DockStyle.Fill, Padding = new Padding(12), Name = "InfoLabel",
                Text = info.Title + "\n" + info.Version + "\n\n" + info.Product + "\n" + info.Copyright
            });
        }

        public Panel ButtonPanel { get; private set; }
    }
}
