// Stand-in for the host framework: the attachments of a record, a plain list (the program gives it no record).
using System.Windows.Forms;

namespace Cobra.Conto.Link
{
    public class AttachmentsControl : UserControl
    {
        private readonly ListBox list = new ListBox { Name = "attachmentList", Dock = DockStyle.Fill };

        public AttachmentsControl()
        {
            Controls.Add(list);
        }

        /// <summary>Read-only: no attachment can be added or dropped.</summary>
        public bool ReadOnly
        {
            get { return !list.AllowDrop; }
            set { list.AllowDrop = !value; }
        }
    }
}
