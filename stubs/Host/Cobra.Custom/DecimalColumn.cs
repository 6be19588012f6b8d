// Stand-in for the host framework (Cobra.Custom): written from the callers in src/.
using System.Windows.Forms;

namespace Cobra.Custom
{
    /// <summary>A right-aligned number column.</summary>
    public class DecimalColumn : DataGridViewTextBoxColumn
    {
        public DecimalColumn()
        {
            DefaultCellStyle.Format = "N2";
            DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        }
    }
}
