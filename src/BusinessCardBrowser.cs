/*
 * A browser form that lists contacts in a grid filtered by name and by communication channel. The
 * grid is bound through a binding source to the dataset's Contact table, which the table adapter
 * fills. The grid's commands open a detail dialog, either for a new contact or for the selected
 * row. After a dialog closes with OK, the list is refilled and the selection moves to that
 * dialog's contact. The multi variants repeat the dialog for as long as each one returns OK.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Cobra.Util;
using Cobra.Profile;
using Cobra.Base;
using Cobra.Custom;
using Cobra.Common;
using Partner.BusinessCardBrowserDataSetTableAdapters;

namespace Partner
{
    public class BusinessCardBrowser : BrowserBase
    {
        private Cobra.Custom.BrowserToolStrip browserToolStrip;
        private Cobra.Custom.CBrowserGrid Browser;
        private Cobra.Custom.CLabel nameFilterLabel;
        private Cobra.Custom.TextEdit nameFilterEdit;
        private Cobra.Custom.FComboBox nameFilterTypeCombo;
        private Cobra.Custom.FComboBox channelFilterTypeCombo;
        private Cobra.Custom.TextEdit channelFilterEdit;
        private Cobra.Custom.CLabel channelFilterLabel;
        private System.Windows.Forms.BindingSource contactBindingSource;
        private BusinessCardBrowserDataSet businessCardBrowserDataSet;
        private Partner.BusinessCardBrowserDataSetTableAdapters.ContactTableAdapter contactTableAdapter;
        private System.Windows.Forms.DataGridViewTextBoxColumn contactNameColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn emailColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn phoneColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn partnerNameColumn;
        private Cobra.Custom.IdentityColumn idColumn;
        private Cobra.Custom.IdentityColumn avatarIdColumn;

        /// <summary>
        /// Supplies the email and phone channel ids for every Fill. It is loaded only in the Load
        /// handler, so a Refill before Load passes whatever it held at construction.
        /// </summary>
        private SettingsValue settingsValue = new SettingsValue();

        private System.ComponentModel.IContainer components = null;

        public BusinessCardBrowser()
        {
            this.InitializeComponent();
            base.SetConnection();
        }

        void BusinessCardBrowser_Load(object sender, EventArgs e)
        {
            settingsValue.Load();
        }

        private void Refill()
        {
            // Each filter string is built from its combo's filter type and its edit box's text.
            // Both filters go to Fill together with the two channel ids.
            string nameFilter = SqlFilter.BuildFilter(nameFilterTypeCombo.FilterType, nameFilterEdit.Text);
            string channelFilter = SqlFilter.BuildFilter(channelFilterTypeCombo.FilterType, channelFilterEdit.Text);

            contactTableAdapter.Fill(businessCardBrowserDataSet.Contact, nameFilter, channelFilter, 
                settingsValue.EmailChannelId, settingsValue.PhoneChannelId);
        }

        private void SetPrimaryKey(int pId)
        {
            Browser.SuspendLayout();

            // Find searches the bound rows for an Id equal to pId, and the resulting index becomes
            // the grid's current row.
            contactBindingSource.Position = contactBindingSource.Find(idColumn.DataPropertyName, pId);

            Browser.ResumeLayout(false);
        }

        /// <summary>
        /// Id 0 is what both insert handlers pass. The result is Multi when the dialog closes with
        /// OK and OK otherwise, and the multi loops continue only on Multi.
        /// </summary>
        private RecResults InvokeDetailDialog(int pId)
        {
            RecResults recResult = RecResults.OK;

            BusinessCardDialog BusinessCardDialog = new BusinessCardDialog(pId);

            if (BusinessCardDialog.ShowDialog() == DialogResult.OK)
            {
                Browser.SuspendLayout();

                // Refill must run before SetPrimaryKey, or Find would search the old rows and miss
                // a newly inserted contact.
                Refill();
                SetPrimaryKey(BusinessCardDialog.ContactId);

                Browser.ResumeLayout(false);

                recResult = RecResults.Multi;
            }

            BusinessCardDialog.Dispose();
            ShowRecDetailResult(recResult);

            return recResult;
        }

        private void Browser_RecInsertCommand(object sender, EventArgs e)
        {
            InvokeDetailDialog(0);
        }

        private void Browser_RecInsertMultiCommand(object sender, EventArgs e)
        {
            // Starts at Multi so the loop body runs once, then keeps opening new-contact dialogs
            // until one closes without OK.
            for (RecResults recResult = RecResults.Multi; recResult == RecResults.Multi;
                recResult = InvokeDetailDialog(0)) ;
        }

        private void Browser_RecOpenCommand(object sender, EventArgs e)
        {
            if (Browser.CurrentRow == null) return;

            // The hidden Id cell is cast straight to int.
            InvokeDetailDialog((int)Browser.CurrentRow.Cells[idColumn.Index].Value);
        }

        private void Browser_RecOpenMultiCommand(object sender, EventArgs e)
        {
            // Walks from the current row downward, opening each contact in turn until the last row
            // or until a dialog is not closed with OK (Multi); with no current row the start is -1
            // and nothing opens.
            for (int i = Browser.CurrentRow == null ? -1 : Browser.CurrentRow.Index ;
                i >= 0 && i < Browser.RowCount && 
                InvokeDetailDialog((int)Browser.Rows[i].Cells[idColumn.Index].Value) == RecResults.Multi; i++) ;
        }

        private void Browser_RecRefreshCommand(object sender, EventArgs e)
        {
            Refill();
        }

        private void Browser_RecDeleteCommand(object sender, EventArgs e)
        {
        }
        
        private void Browser_RecSelectCommand(object sender, EventArgs e)
        {
            // Acts only while the OK button is shown, reusing its click handler.
            if (OkBtn.Visible) this.OkBtn_Click(sender, e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides layout, this binds the grid to the Contact table and routes every grid command
        /// and the form manager's refresh to the handlers above. It also sets ClearBeforeFill, so
        /// each Fill replaces the rows rather than appending to them.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.browserToolStrip = new Cobra.Custom.BrowserToolStrip();
            this.Browser = new Cobra.Custom.CBrowserGrid();
            this.nameFilterLabel = new Cobra.Custom.CLabel();
            this.nameFilterEdit = new Cobra.Custom.TextEdit();
            this.nameFilterTypeCombo = new Cobra.Custom.FComboBox();
            this.channelFilterTypeCombo = new Cobra.Custom.FComboBox();
            this.channelFilterEdit = new Cobra.Custom.TextEdit();
            this.channelFilterLabel = new Cobra.Custom.CLabel();
            this.contactNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.emailColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.phoneColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.partnerNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idColumn = new Cobra.Custom.IdentityColumn();
            this.avatarIdColumn = new Cobra.Custom.IdentityColumn();
            this.contactBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.businessCardBrowserDataSet = new BusinessCardBrowserDataSet();
            this.contactTableAdapter = new Partner.BusinessCardBrowserDataSetTableAdapters.ContactTableAdapter();
            this.FunctionPanel.SuspendLayout();
            this.DataPanel.SuspendLayout();
            this.ButtonsPanel.SuspendLayout();
            this.FilterPanel.SuspendLayout();
            this.MainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.browserToolStrip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Browser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.contactBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.businessCardBrowserDataSet)).BeginInit();
            this.SuspendLayout();
            // 
            // FunctionPanel
            // 
            this.FunctionPanel.Location = new System.Drawing.Point(0, 567);
            this.FunctionPanel.Size = new System.Drawing.Size(697, 39);
            // 
            // DataPanel
            // 
            this.DataPanel.Controls.Add(this.Browser);
            this.DataPanel.Size = new System.Drawing.Size(697, 470);
            // 
            // ButtonsPanel
            // 
            this.ButtonsPanel.Location = new System.Drawing.Point(510, 1);
            // 
            // formManager
            // 
            this.formManager.FormRefresh += new System.EventHandler(this.Browser_RecRefreshCommand);
            // 
            // FilterPanel
            // 
            this.FilterPanel.Controls.Add(this.nameFilterLabel);
            this.FilterPanel.Controls.Add(this.nameFilterEdit);
            this.FilterPanel.Controls.Add(this.nameFilterTypeCombo);
            this.FilterPanel.Controls.Add(this.channelFilterTypeCombo);
            this.FilterPanel.Controls.Add(this.channelFilterEdit);
            this.FilterPanel.Controls.Add(this.channelFilterLabel);
            this.FilterPanel.Controls.Add(this.browserToolStrip);
            this.FilterPanel.Location = new System.Drawing.Point(0, 510);
            this.FilterPanel.Size = new System.Drawing.Size(697, 57);
            this.FilterPanel.Controls.SetChildIndex(this.browserToolStrip, 0);
            this.FilterPanel.Controls.SetChildIndex(this.channelFilterLabel, 0);
            this.FilterPanel.Controls.SetChildIndex(this.channelFilterEdit, 0);
            this.FilterPanel.Controls.SetChildIndex(this.channelFilterTypeCombo, 0);
            this.FilterPanel.Controls.SetChildIndex(this.nameFilterTypeCombo, 0);
            this.FilterPanel.Controls.SetChildIndex(this.nameFilterEdit, 0);
            this.FilterPanel.Controls.SetChildIndex(this.nameFilterLabel, 0);
            // 
            // SelectPanel
            // 
            this.SelectPanel.Size = new System.Drawing.Size(697, 40);
            // 
            // MainPanel
            // 
            this.MainPanel.Size = new System.Drawing.Size(697, 606);
            // 
            // browserToolStrip
            // 
            this.browserToolStrip.BackColor = System.Drawing.Color.FromArgb(249, 247, 242);
            this.browserToolStrip.BrowserGrid = this.Browser;
            this.browserToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.browserToolStrip.Location = new System.Drawing.Point(0, 1);
            this.browserToolStrip.Name = "browserToolStrip";
            this.browserToolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.browserToolStrip.Size = new System.Drawing.Size(697, 25);
            this.browserToolStrip.TabIndex = 7;
            this.browserToolStrip.Text = "browserToolStrip1";
            // 
            // Browser
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(237, 232, 216);
            this.Browser.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.Browser.AutoGenerateColumns = false;
            this.Browser.BackgroundColor = System.Drawing.Color.White;
            this.Browser.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.Browser.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.Browser.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Browser.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.contactNameColumn,
            this.emailColumn,
            this.phoneColumn,
            this.partnerNameColumn,
            this.idColumn,
            this.avatarIdColumn});
            this.Browser.DataSource = this.contactBindingSource;
            this.Browser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Browser.Location = new System.Drawing.Point(0, 0);
            this.Browser.MultiSelect = false;
            this.Browser.Name = "Browser";
            this.Browser.RowTemplate.Height = 19;
            this.Browser.ShowOpenMulti = true;
            this.Browser.Size = new System.Drawing.Size(697, 470);
            this.Browser.TabIndex = 2;
            this.Browser.TopCount = 100;
            this.Browser.RecSelectCommand += new System.EventHandler(this.Browser_RecSelectCommand);
            this.Browser.RecOpenCommand += new System.EventHandler(this.Browser_RecOpenCommand);
            this.Browser.RecOpenMultiCommand += new System.EventHandler(this.Browser_RecOpenMultiCommand);
            this.Browser.RecInsertCommand += new System.EventHandler(this.Browser_RecInsertCommand);
            this.Browser.RecRefreshCommand += new System.EventHandler(this.Browser_RecRefreshCommand);
            this.Browser.RecDeleteCommand += new System.EventHandler(this.Browser_RecDeleteCommand);
            this.Browser.RecInsertMultiCommand += new System.EventHandler(this.Browser_RecInsertMultiCommand);
            // 
            // nameFilterLabel
            // 
            this.nameFilterLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.nameFilterLabel.Location = new System.Drawing.Point(3, 31);
            this.nameFilterLabel.Name = "nameFilterLabel";
            this.nameFilterLabel.Size = new System.Drawing.Size(30, 13);
            this.nameFilterLabel.TabIndex = 8;
            this.nameFilterLabel.Text = "Név:";
            // 
            // nameFilterEdit
            // 
            this.nameFilterEdit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.nameFilterEdit.Location = new System.Drawing.Point(137, 29);
            this.nameFilterEdit.Name = "nameFilterEdit";
            this.nameFilterEdit.Size = new System.Drawing.Size(130, 21);
            this.nameFilterEdit.TabIndex = 10;
            // 
            // nameFilterTypeCombo
            // 
            this.nameFilterTypeCombo.Location = new System.Drawing.Point(36, 29);
            this.nameFilterTypeCombo.Name = "nameFilterTypeCombo";
            this.nameFilterTypeCombo.Size = new System.Drawing.Size(95, 21);
            this.nameFilterTypeCombo.TabIndex = 9;
            // 
            // channelFilterTypeCombo
            // 
            this.channelFilterTypeCombo.Location = new System.Drawing.Point(421, 29);
            this.channelFilterTypeCombo.Name = "channelFilterTypeCombo";
            this.channelFilterTypeCombo.Size = new System.Drawing.Size(95, 21);
            this.channelFilterTypeCombo.TabIndex = 13;
            // 
            // channelFilterEdit
            // 
            this.channelFilterEdit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.channelFilterEdit.Location = new System.Drawing.Point(522, 29);
            this.channelFilterEdit.Name = "channelFilterEdit";
            this.channelFilterEdit.Size = new System.Drawing.Size(130, 21);
            this.channelFilterEdit.TabIndex = 14;
            // 
            // channelFilterLabel
            // 
            this.channelFilterLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.channelFilterLabel.Location = new System.Drawing.Point(288, 31);
            this.channelFilterLabel.Name = "channelFilterLabel";
            this.channelFilterLabel.Size = new System.Drawing.Size(127, 13);
            this.channelFilterLabel.TabIndex = 11;
            this.channelFilterLabel.Text = "Kommunikációs csatorna:";
            // 
            // contactNameColumn
            // 
            this.contactNameColumn.DataPropertyName = "ContactName";
            this.contactNameColumn.HeaderText = "Kontakt";
            this.contactNameColumn.Name = "contactNameColumn";
            this.contactNameColumn.Width = 175;
            // 
            // emailColumn
            // 
            this.emailColumn.DataPropertyName = "Email";
            this.emailColumn.HeaderText = "Email cím";
            this.emailColumn.Name = "emailColumn";
            this.emailColumn.ReadOnly = true;
            this.emailColumn.Width = 150;
            // 
            // phoneColumn
            // 
            this.phoneColumn.DataPropertyName = "Phone";
            this.phoneColumn.HeaderText = "Telefon";
            this.phoneColumn.Name = "phoneColumn";
            this.phoneColumn.ReadOnly = true;
            // 
            // partnerNameColumn
            // 
            this.partnerNameColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.partnerNameColumn.DataPropertyName = "PartnerName";
            this.partnerNameColumn.HeaderText = "Partner";
            this.partnerNameColumn.Name = "partnerNameColumn";
            this.partnerNameColumn.ReadOnly = true;
            // 
            // idColumn
            // 
            this.idColumn.DataPropertyName = "Id";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.idColumn.DefaultCellStyle = dataGridViewCellStyle3;
            this.idColumn.HeaderText = "Id";
            this.idColumn.Name = "idColumn";
            this.idColumn.ReadOnly = true;
            this.idColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.idColumn.Visible = false;
            this.idColumn.Width = 40;
            // 
            // avatarIdColumn
            // 
            this.avatarIdColumn.DataPropertyName = "AvatarId";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.avatarIdColumn.DefaultCellStyle = dataGridViewCellStyle4;
            this.avatarIdColumn.HeaderText = "AvatarId";
            this.avatarIdColumn.Name = "avatarIdColumn";
            this.avatarIdColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.avatarIdColumn.Visible = false;
            this.avatarIdColumn.Width = 40;
            // 
            // contactBindingSource
            // 
            this.contactBindingSource.DataMember = "Contact";
            this.contactBindingSource.DataSource = this.businessCardBrowserDataSet;
            // 
            // businessCardBrowserDataSet
            // 
            this.businessCardBrowserDataSet.DataSetName = "BusinessCardBrowserDataSet";
            this.businessCardBrowserDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // contactTableAdapter
            // 
            this.contactTableAdapter.ClearBeforeFill = true;
            // 
            // BusinessCardBrowser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(697, 661);
            this.MinimumSize = new System.Drawing.Size(255, 202);
            this.Name = "BusinessCardBrowser";
            this.Text = "Névjegykártya adatok";
            this.Load += new System.EventHandler(this.BusinessCardBrowser_Load);
            this.FunctionPanel.ResumeLayout(false);
            this.DataPanel.ResumeLayout(false);
            this.ButtonsPanel.ResumeLayout(false);
            this.FilterPanel.ResumeLayout(false);
            this.FilterPanel.PerformLayout();
            this.MainPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.browserToolStrip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Browser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.contactBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.businessCardBrowserDataSet)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
