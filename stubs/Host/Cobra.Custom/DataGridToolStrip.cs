// Stand-in for the host framework (Cobra.Custom): written from the callers in src/.
using System.ComponentModel;
using System.Windows.Forms;

namespace Cobra.Custom
{
    /// <summary>The tool strip over an editable CDataGrid; plain here.</summary>
    public class DataGridToolStrip : ToolStrip, ISupportInitialize
    {
        public bool ImagesOnly { get; set; }

        public void BeginInit() { }

        public void EndInit() { }
    }
}
