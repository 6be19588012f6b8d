// Stand-in for the host framework: the extra (custom) data of a record, a plain list (the program gives it no record).
using System.Windows.Forms;

namespace Clicxoft.Util
{
    public class ExtraDataControl : UserControl
    {
        public ExtraDataControl()
        {
            Controls.Add(new ListView { Name = "extraDataList", Dock = DockStyle.Fill, View = View.Details });
        }
    }
}
