// Stand-in for the host framework (Cobra.Custom): written from the callers in src/.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Cobra.Custom
{
    /// <summary>The command buttons of a CBrowserGrid; a button shows only when the grid offers its command.</summary>
    public class BrowserToolStrip : ToolStrip, ISupportInitialize
    {
        private CBrowserGrid grid;
        private readonly ToolStripButton insert, insertMulti, open, openMulti, delete, refresh;

        public BrowserToolStrip()
        {
            insert = Add("InsertButton", "Új", delegate { grid.PerformInsert(false); });
            insertMulti = Add("InsertMultiButton", "Új (sorozat)", delegate { grid.PerformInsert(true); });
            open = Add("OpenButton", "Megnyitás", delegate { grid.PerformActivate(); });
            openMulti = Add("OpenMultiButton", "Megnyitás (sorozat)", delegate { grid.PerformOpen(true); });
            delete = Add("DeleteButton", "Törlés", delegate { grid.PerformDelete(); });
            refresh = Add("RefreshButton", "Frissítés", delegate { grid.PerformRefresh(); });
            UpdateButtons();
        }

        public CBrowserGrid BrowserGrid
        {
            get { return grid; }
            set
            {
                if (grid != null) grid.CommandsChanged -= GridChanged;
                grid = value;
                if (grid != null) grid.CommandsChanged += GridChanged;
                UpdateButtons();
            }
        }

        public void BeginInit() { }

        public void EndInit() { UpdateButtons(); }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            UpdateButtons();
        }

        /// <summary>Shows the buttons of the commands the grid offers (its ShowXxx flags and subscribed events).</summary>
        public void UpdateButtons()
        {
            insert.Visible = grid != null && grid.CanInsert;
            insertMulti.Visible = grid != null && grid.CanInsertMulti;
            open.Visible = grid != null && grid.CanOpen;
            openMulti.Visible = grid != null && grid.CanOpenMulti;
            delete.Visible = grid != null && grid.CanDelete;
            refresh.Visible = grid != null && grid.CanRefresh;
        }

        private void GridChanged(object sender, EventArgs e) { UpdateButtons(); }

        private ToolStripButton Add(string name, string text, EventHandler click)
        {
            ToolStripButton button = new ToolStripButton(text, null, delegate(object s, EventArgs e) { if (grid != null) click(s, e); }, name);
            Items.Add(button);
            return button;
        }
    }
}
