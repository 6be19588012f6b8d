// Stand-in for the host framework: a grid column that holds a PartnerId and shows the partner's name.
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Cobra.Conto.Data;

namespace Cobra.Conto.Partner
{
    public class PartnerColumn : DataGridViewTextBoxColumn
    {
        private readonly Dictionary<int, object> names = new Dictionary<int, object>();

        public PartnerColumn()
        {
            CellTemplate = new PartnerCell();
        }

        private object NameOf(int partnerId)
        {
            object name;
            if (!names.TryGetValue(partnerId, out name))
            {
                DataTable found = ContoDb.Table("SELECT Name FROM Partner WHERE Id = @Id", "@Id", partnerId);
                names[partnerId] = name = found.Rows.Count > 0 ? found.Rows[0][0] : partnerId.ToString();
            }
            return name;
        }

        public class PartnerCell : DataGridViewTextBoxCell
        {
            protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle,
                TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
            {
                PartnerColumn column = OwningColumn as PartnerColumn;
                return value is int && column != null ? column.NameOf((int)value)
                    : base.GetFormattedValue(value, rowIndex, ref cellStyle, valueTypeConverter, formattedValueTypeConverter, context);
            }
        }
    }
}
