// Stand-in for the host framework (Cobra.Custom): written from the callers in src/.
using System.Collections;
using System.Windows.Forms;

namespace Cobra.Custom
{
    /// <summary>
    /// A combo box; plain ComboBox behaviour, except that with no selected value it shows nothing. Mono moves the
    /// position of the combo's list off -1 and selects that item again, and it keeps the text of the last item
    /// shown when a refilled list or SelectedIndex = -1 leaves nothing selected. Mono's edit box also takes the Enter
    /// that picks an item as typing and drops the selection unseen, so the binding would store no value.
    /// </summary>
    public class CComboBox : ComboBox
    {
        private bool unselecting;

        public override int SelectedIndex
        {
            get { return base.SelectedIndex; }
            set
            {
                if (unselecting) return;
                unselecting = value == -1;
                try { base.SelectedIndex = value; }
                finally { unselecting = false; }
                ClearUnselected();
            }
        }

        protected override void SetItemsCore(IList value)
        {
            base.SetItemsCore(value);
            ClearUnselected();
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return) e.Handled = true;
            base.OnKeyPress(e);
        }

        private void ClearUnselected()
        {
            if (SelectedIndex == -1 && Text.Length > 0 && FindStringExact(Text) >= 0) Text = string.Empty;
        }
    }
}
