/*
 * Base of the customer-service lists. Subclasses add their filters and columns and implement
 * Refill. Refill runs on load, on the grid's refresh command and on the form manager's refresh.
 * DateFrom and DateTo turn the two date boxes into a half-open range for the adapters.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Cobra.Base;
using Cobra.Custom;

namespace Partner.CustomerService
{
    /// <summary>
    /// The common part of the customer-service lists: a grid over the customer-service DataSet with a date range
    /// filter (from the first day of the previous month to today when opened; an empty box means no limit).
    /// </summary>
    public abstract class DateRangeBrowser : BrowserBase
    {
        protected BrowserToolStrip browserToolStrip;
        protected CBrowserGrid Browser;
        protected DateEdit dateFromEdit;
        protected DateEdit dateToEdit;
        protected BindingSource bindingSource;
        protected CustomerServiceDataSet customerServiceDataSet;
        private System.ComponentModel.IContainer components;

        protected DateRangeBrowser(string text, string dataMember)
        {
            InitializeComponent(text, dataMember);
        }

        /// <summary>The first day of the range.</summary>
        protected DateTime DateFrom
        {
            get { object value = dateFromEdit.Value; return value is DateTime ? (DateTime)value : new DateTime(1900, 1, 1); }
        }

        /// <summary>The day after the last day of the range.</summary>
        protected DateTime DateTo
        {
            // One day is added so that the whole last day is included. A last day D gives D plus
            // one day, so events at any time on D pass EventDate < @DateTo.
            get { object value = dateToEdit.Value; return value is DateTime ? ((DateTime)value).AddDays(1) : new DateTime(9999, 1, 1); }
        }

        protected abstract void Refill();

        protected override void SafeLoad()
        {
            Refill();
        }

        private void Browser_RecRefreshCommand(object sender, EventArgs e)
        {
            Refill();
        }

        /// <summary>A filter label and its box at x in the filter panel.</summary>
        protected void AddFilter(string label, Control edit, int x, int labelWidth)
        {
            // With a label width of 0 no label is added, and the box starts 3 pixels after x. The
            // label sits 2 pixels lower than its box (31 against 29).
            if (labelWidth > 0) FilterPanel.Controls.Add(new CLabel { Text = label, Location = new Point(x, 31), Size = new Size(labelWidth, 16) });
            edit.Location = new Point(x + labelWidth + 3, 29);
            // Date boxes are 80 wide and all others 130; callers that need another width resize
            // the box afterwards.
            edit.Size = new Size(edit is DateEdit ? 80 : 130, 21);
            FilterPanel.Controls.Add(edit);
            edit.BringToFront();
        }

        protected DataGridViewColumn AddColumn(string property, string header, int width)
        {
            // EventDate gets a DateColumn, and EventCount is right-aligned. A width of 0 lets the
            // column fill the remaining space.
            DataGridViewTextBoxColumn column = property == "EventDate" ? new DateColumn() : new DataGridViewTextBoxColumn();
            column.DataPropertyName = property;
            column.Name = property + "Column";
            column.HeaderText = header;
            column.ReadOnly = true;
            if (property == "EventCount") column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            if (width > 0) column.Width = width;
            else column.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            Browser.Columns.Add(column);
            return column;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// The from box is at 3 with a 45-wide label, so it spans 51 to 131. The to label therefore
        /// starts at 136, and the to box at 149.
        /// </summary>
        private void InitializeComponent(string text, string dataMember)
        {
            this.components = new System.ComponentModel.Container();
            this.browserToolStrip = new BrowserToolStrip();
            this.Browser = new CBrowserGrid();
            this.dateFromEdit = new DateEdit();
            this.dateToEdit = new DateEdit();
            this.bindingSource = new BindingSource(this.components);
            this.customerServiceDataSet = new CustomerServiceDataSet();
            this.browserToolStrip.BackColor = Color.FromArgb(249, 247, 242);
            this.browserToolStrip.GripStyle = ToolStripGripStyle.Hidden;
            this.browserToolStrip.RenderMode = ToolStripRenderMode.System;
            this.browserToolStrip.Dock = DockStyle.Top;
            this.browserToolStrip.Name = "browserToolStrip";
            this.Browser.AlternatingRowsDefaultCellStyle.BackColor = Color.FromArgb(237, 232, 216);
            this.Browser.AutoGenerateColumns = false;
            this.Browser.BackgroundColor = Color.White;
            this.Browser.BorderStyle = BorderStyle.None;
            this.Browser.DataSource = this.bindingSource;
            this.Browser.Dock = DockStyle.Fill;
            this.Browser.MultiSelect = false;
            this.Browser.Name = "Browser";
            this.Browser.RowTemplate.Height = 19;
            this.Browser.RecRefreshCommand += new EventHandler(this.Browser_RecRefreshCommand);
            this.formManager.FormRefresh += new EventHandler(this.Browser_RecRefreshCommand);
            this.dateFromEdit.Name = "dateFromEdit";
            this.dateFromEdit.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(-1);
            this.dateToEdit.Name = "dateToEdit";
            this.dateToEdit.Value = DateTime.Today;
            this.bindingSource.DataMember = dataMember;
            this.bindingSource.DataSource = this.customerServiceDataSet;
            this.customerServiceDataSet.DataSetName = "CustomerServiceDataSet";
            this.DataPanel.Controls.Add(this.Browser);
            this.FilterPanel.Controls.Add(this.browserToolStrip);
            AddFilter("Dátum:", this.dateFromEdit, 3, 45);
            AddFilter("-", this.dateToEdit, 136, 10);
            this.browserToolStrip.BrowserGrid = this.Browser;
            this.ClientSize = new Size(697, 561);
            this.MinimumSize = new Size(255, 202);
            this.Name = GetType().Name;
            this.Text = text;
        }
    }
}
