// Stand-in for the host framework (Cobra.Custom): written from the callers in src/.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Cobra.Custom
{
    /// <summary>
    /// A text box whose Value is its text, or DBNull when empty (bindable as "Value"). DataField.IsNull tells an
    /// empty (or, for DateEdit, invalid) value. F4 or a double click raises EditLookup.
    /// </summary>
    public class TextEdit : TextBox
    {
        public event EventHandler EditLookup;
        public event EventHandler ValueChanged;

        /// <summary>Placeholder text for an empty box (kept only).</summary>
        public string GrayText { get; set; }

        [Bindable(true)]
        public virtual object Value
        {
            get { return TextLength == 0 ? (object)DBNull.Value : Text; }
            set { Text = value == null || value is DBNull ? string.Empty : Convert.ToString(value); }
        }

        public Field DataField { get { return new Field(Value is DBNull); } }

        public void PerformLookup()
        {
            if (EditLookup != null) EditLookup(this, EventArgs.Empty);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (ValueChanged != null) ValueChanged(this, e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F4 && EditLookup != null) { PerformLookup(); e.Handled = true; }
            base.OnKeyDown(e);
        }

        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);
            PerformLookup();
        }

        /// <summary>The state of the edited value.</summary>
        public class Field
        {
            public Field(bool isNull) { IsNull = isNull; }

            public bool IsNull { get; private set; }
        }
    }
}
