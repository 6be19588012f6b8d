// Stand-in for the host framework (Cobra.Base): written from the callers in src/.
using System;
using System.Windows.Forms;

namespace Cobra.Base
{
    /// <summary>
    /// A record dialog: DataPanel (fill) and FunctionPanel (separator, ButtonsPanel with OkBtn/CancelBtn).
    /// OK: HasChanges -> OnValidate -> AcceptChanges, then closes with OK; an exception is shown and the dialog
    /// stays open. Cancel: RejectChanges, closes with Cancel.
    /// </summary>
    public class DialogBase : BaseForm
    {
        public DialogBase()
        {
            DataPanel = NewPanel("DataPanel", DockStyle.Fill, 0);
            FunctionPanel = NewPanel("FunctionPanel", DockStyle.Bottom, 39);
            ButtonsPanel = NewPanel("ButtonsPanel", DockStyle.Right, 187);
            FunctionSeparatorPanel = NewPanel("FunctionSeparatorPanel", DockStyle.Top, 1);
            FunctionSeparatorPanel.BackColor = System.Drawing.SystemColors.ControlDark;
            OkBtn = NewButton("OkBtn", "OK", 6, delegate { Save(); });
            CancelBtn = NewButton("CancelBtn", "Mégsem", 96, delegate { RejectChanges(); DialogResult = DialogResult.Cancel; if (!Modal) Close(); });
            ButtonsPanel.Controls.AddRange(new Control[] { OkBtn, CancelBtn });
            FunctionPanel.Controls.AddRange(new Control[] { ButtonsPanel, FunctionSeparatorPanel });
            MainPanel.Controls.AddRange(new Control[] { DataPanel, FunctionPanel });
            CancelButton = CancelBtn;
        }

        public Panel DataPanel { get; private set; }
        public Panel FunctionPanel { get; private set; }
        public Panel ButtonsPanel { get; private set; }
        public Panel FunctionSeparatorPanel { get; private set; }
        public Button OkBtn { get; private set; }
        public Button CancelBtn { get; private set; }

        public bool IsNewRec { get; set; }

        public override bool ReadOnly
        {
            get { return base.ReadOnly; }
            set { base.ReadOnly = value; OkBtn.Enabled = !value; }
        }

        protected virtual bool HasChanges() { return false; }
        protected virtual void OnValidate() { }
        protected virtual void AcceptChanges() { }
        protected virtual void RejectChanges() { }

        /// <summary>The OK button's work; true when the dialog closed with OK.</summary>
        public bool Save()
        {
            try
            {
                if (HasChanges())
                {
                    OnValidate();
                    AcceptChanges();
                }
            }
            catch (Exception ex)
            {
                InvalidValueException invalid = ex as InvalidValueException;
                if (invalid != null) CMessageBox.Warning(this, invalid.Message);
                else CMessageBox.Warning(this, InvalidValueException.DefaultText, ex.Message);
                return false;
            }
            DialogResult = DialogResult.OK;
            if (!Modal) Close();
            return true;
        }
    }
}
