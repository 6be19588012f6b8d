// Stand-in for the host framework: the extra (custom) data of a record, a plain list of its names and values.
using System.Windows.Forms;
using Cobra.Conto.Data;

namespace Clicxoft.Util
{
    public class ExtraDataControl : UserControl
    {
        private readonly AvatarList list = new AvatarList("extraDataList",
            "SELECT Name, Value FROM AvatarExtraData WHERE AvatarId = @AvatarId ORDER BY Name", "Megnevezés", "Érték");

        public ExtraDataControl()
        {
            Controls.Add(list);
        }

        /// <summary>The record (its avatar) whose extra data is listed; 0 lists nothing.</summary>
        public int AvatarId
        {
            get { return list.AvatarId; }
            set { list.AvatarId = value; }
        }
    }
}
