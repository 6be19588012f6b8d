// Stand-in for the host framework: the attachments of a record, a plain list of their file names.
using System.Windows.Forms;
using Cobra.Conto.Data;

namespace Cobra.Conto.Link
{
    public class AttachmentsControl : UserControl
    {
        private readonly AvatarList list = new AvatarList("attachmentList",
            "SELECT FileName FROM Attachment WHERE AvatarId = @AvatarId ORDER BY FileName", "Fájl");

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

        /// <summary>The record (its avatar) whose attachments are listed; 0 lists nothing.</summary>
        public int AvatarId
        {
            get { return list.AvatarId; }
            set { list.AvatarId = value; }
        }
    }
}
