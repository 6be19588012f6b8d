// Stand-in for the host framework (Cobra.Base): written from the callers in src/.
using System;
using System.Windows.Forms;

namespace Cobra.Base
{
    /// <summary>
    /// A list window: MainPanel holds DataPanel (fill), FilterPanel and FunctionPanel (with ButtonsPanel) at the
    /// bottom; SelectPanel with OkBtn/CancelBtn shows in select mode. Load runs SafeLoad (errors go to CMessageBox),
    /// then Loaded is true. F5 raises formManager.FormRefresh, Ctrl+L FormChangeLog.
    /// </summary>
    public class BrowserBase : BaseForm
    {
        protected FormManager formManager = new FormManager();

        public BrowserBase()
        {
            DataPanel = NewPanel("DataPanel", DockStyle.Fill, 0);
            FilterPanel = NewPanel("FilterPanel", DockStyle.Bottom, 57);
            FunctionPanel = NewPanel("FunctionPanel", DockStyle.Bottom, 39);
            ButtonsPanel = NewPanel("ButtonsPanel", DockStyle.Right, 187);
            FunctionPanel.Controls.Add(ButtonsPanel);
            MainPanel.Controls.AddRange(new Control[] { DataPanel, FilterPanel, FunctionPanel });
            SelectPanel = NewPanel("SelectPanel", DockStyle.Bottom, 40);
            OkBtn = NewButton("OkBtn", "Kiválaszt", 8, OkBtn_Click);
            CancelBtn = NewButton("CancelBtn", "Mégsem", 100, delegate { DialogResult = DialogResult.Cancel; if (!Modal) Close(); });
            SelectPanel.Controls.AddRange(new Control[] { OkBtn, CancelBtn });
            Controls.Add(SelectPanel);
            SelectMode = false;
        }

        public Panel DataPanel { get; private set; }
        public Panel FilterPanel { get; private set; }
        public Panel FunctionPanel { get; private set; }
        public Panel ButtonsPanel { get; private set; }
        public Panel SelectPanel { get; private set; }
        public Button OkBtn { get; private set; }
        public Button CancelBtn { get; private set; }

        /// <summary>True once Load and SafeLoad have run.</summary>
        public bool Loaded { get; private set; }

        public bool AutoFill { get; set; }

        /// <summary>The last detail dialog result passed to ShowRecDetailResult.</summary>
        public RecResults RecResult { get; private set; }

        /// <summary>Select mode: OkBtn visible; Enter or a double click on a CBrowserGrid raises RecSelectCommand.</summary>
        public bool SelectMode
        {
            get { return selectMode; }
            set { selectMode = value; SelectPanel.Visible = value; }
        }

        private bool selectMode;

        protected virtual void SafeLoad() { }

        public void ShowRecDetailResult(RecResults result)
        {
            RecResult = result;
        }

        protected void OkBtn_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            if (!Modal) Close();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            try { SafeLoad(); }
            catch (Exception ex) { CMessageBox.Warning(this, ex); }
            Loaded = true;
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.F5 && formManager.HasRefresh) { formManager.PerformRefresh(this); return true; }
            if (keyData == (Keys.Control | Keys.L)) { formManager.PerformChangeLog(this); return true; }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
