// Stand-in for the host framework (Cobra.Custom): written from the callers in src/.
using System;
using System.Windows.Forms;
using Cobra.Base;

namespace Cobra.Custom
{
    /// <summary>
    /// A read-only list grid that turns the user's commands into events: Insert (Shift: multi), Enter or a double
    /// click (open, or select when its BrowserBase is in select mode; Shift+Enter: open multi), F5 refresh, Delete.
    /// A command whose ShowXxx flag is off does nothing. CurrentTopCount is the row limit for the next fill.
    /// </summary>
    public class CBrowserGrid : DataGridView
    {
        private bool showDelete = true, showInsert = true, showOpen = true, showOpenMulti, showRefresh = true;
        private int topCount;

        public CBrowserGrid()
        {
            ReadOnly = true;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            RowHeadersVisible = false;
        }

        public event EventHandler RecInsertCommand, RecInsertMultiCommand, RecOpenCommand, RecOpenMultiCommand,
            RecRefreshCommand, RecDeleteCommand, RecSelectCommand;

        /// <summary>Raised when a ShowXxx flag changes (the tool strip follows it).</summary>
        public event EventHandler CommandsChanged;

        public bool ShowDelete { get { return showDelete; } set { showDelete = value; Changed(); } }
        public bool ShowInsert { get { return showInsert; } set { showInsert = value; Changed(); } }
        public bool ShowOpen { get { return showOpen; } set { showOpen = value; Changed(); } }
        public bool ShowOpenMulti { get { return showOpenMulti; } set { showOpenMulti = value; Changed(); } }
        public bool ShowRefresh { get { return showRefresh; } set { showRefresh = value; Changed(); } }

        public int TopCount { get { return topCount; } set { topCount = value; CurrentTopCount = value; } }

        /// <summary>The row limit of the next fill: TopCount, or no limit when it is 0.</summary>
        public int CurrentTopCount
        {
            get { return currentTopCount > 0 ? currentTopCount : int.MaxValue; }
            set { currentTopCount = value; }
        }

        private int currentTopCount;

        public bool CanInsert { get { return showInsert && RecInsertCommand != null; } }
        public bool CanInsertMulti { get { return showInsert && showOpenMulti && RecInsertMultiCommand != null; } }
        public bool CanOpen { get { return showOpen && RecOpenCommand != null; } }
        public bool CanOpenMulti { get { return showOpenMulti && RecOpenMultiCommand != null; } }
        public bool CanRefresh { get { return showRefresh && RecRefreshCommand != null; } }
        public bool CanDelete { get { return showDelete && RecDeleteCommand != null; } }

        public void PerformInsert(bool multi) { if (multi ? CanInsertMulti : CanInsert) Raise(multi ? RecInsertMultiCommand : RecInsertCommand); }
        public void PerformOpen(bool multi) { if (multi ? CanOpenMulti : CanOpen) Raise(multi ? RecOpenMultiCommand : RecOpenCommand); }
        public void PerformRefresh() { if (CanRefresh) Raise(RecRefreshCommand); }
        public void PerformDelete() { if (CanDelete) Raise(RecDeleteCommand); }

        /// <summary>Enter / double click: select in select mode, open otherwise.</summary>
        public void PerformActivate()
        {
            BrowserBase form = FindForm() as BrowserBase;
            if (form != null && form.SelectMode && RecSelectCommand != null) Raise(RecSelectCommand);
            else PerformOpen(false);
        }

        /// <summary>The grid's command keys; true when the key was a command.</summary>
        public bool HandleKey(Keys keyData)
        {
            switch (keyData)
            {
                case Keys.Insert: PerformInsert(false); return true;
                case Keys.Insert | Keys.Shift: PerformInsert(true); return true;
                case Keys.Enter: PerformActivate(); return true;
                case Keys.Enter | Keys.Shift: PerformOpen(true); return true;
                case Keys.F5: PerformRefresh(); return true;
                case Keys.Delete: PerformDelete(); return true;
            }
            return false;
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (!IsCurrentCellInEditMode && HandleKey(keyData)) return true;
            return base.ProcessCmdKey(ref msg, keyData);
        }

        protected override void OnColumnAdded(DataGridViewColumnEventArgs e)
        {
            ValueComboBoxCell.Use(e.Column);   // combo columns show their items' names
            base.OnColumnAdded(e);
        }

        protected override void OnCellDoubleClick(DataGridViewCellEventArgs e)
        {
            base.OnCellDoubleClick(e);
            if (e.RowIndex >= 0) PerformActivate();
        }

        private void Raise(EventHandler handler)
        {
            if (handler != null) handler(this, EventArgs.Empty);
        }

        private void Changed()
        {
            if (CommandsChanged != null) CommandsChanged(this, EventArgs.Empty);
        }
    }
}
