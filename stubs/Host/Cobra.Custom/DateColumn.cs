// Stand-in for the host framework (Cobra.Custom): written from the callers in src/.
using System.Windows.Forms;

namespace Cobra.Custom
{
    /// <summary>A date column (yyyy.MM.dd.).</summary>
    public class DateColumn : DataGridViewTextBoxColumn
    {
        public DateColumn()
        {
            DefaultCellStyle.Format = "yyyy.MM.dd.";
        }
    }
}
