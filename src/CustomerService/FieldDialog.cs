using System.Drawing;
using System.Windows.Forms;
using Cobra.Base;
using Cobra.Custom;

namespace Partner.CustomerService
{
    /// <summary>The common layout of the customer-service dialogs: one labelled control per row in the data panel.</summary>
    public abstract class FieldDialog : DialogBase
    {
        private int nextTop = 12;

        /// <summary>Adds the control (and its label when given) as the next row.</summary>
        protected T AddRow<T>(string label, T control, string name, int height) where T : Control
        {
            if (label != null)
                DataPanel.Controls.Add(new CLabel { Text = label, Location = new Point(12, nextTop + 2), Size = new Size(110, 16) });
            control.Name = name;
            control.Location = new Point(label != null ? 125 : 12, nextTop);
            control.Size = new Size(label != null ? 320 : 433, height);
            DataPanel.Controls.Add(control);
            nextTop += height + 6;
            ClientSize = new Size(460, nextTop + 45);
            return control;
        }
    }
}
