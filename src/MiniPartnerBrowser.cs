/*
 * Lists partners in a grid that can be filtered by name, and opens a detail dialog to edit or
 * insert a partner. SafeLoad loads the settings and the client-number column header. If a caller
 * preset NameFilter, SafeLoad also runs the query at once. Refill builds a SQL filter from the
 * filter-type combo and the name box, then fills the Partner table. The grid's command events all
 * route into InvokeDetailDialog, which refills the grid on OK and moves the selection to the
 * dialog's partner through the shared mPartnerId.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.ComponentModel;

using Cobra.Base;
using Cobra.Util;
using Cobra.Custom;
using Cobra.Conto.Data;
using Cobra.Conto.Common;
using Cobra.Profile;

namespace Partner
{
	public class MiniPartnerBrowser : Cobra.Base.BrowserBase
    {
        #region Constructor-destructor

        /// <summary>
        /// The getter recomputes the id from the current row each time and overwrites mPartnerId,
        /// returning 0 when no row is current. A value given to the setter is therefore only seen
        /// by code that reads mPartnerId directly.
        /// </summary>
        public int PartnerId
        {
            get
            {
                mPartnerId = 0;
                if (Browser.CurrentRow != null)
                {
                    mPartnerId = (int)Browser.CurrentRow.Cells[idColumn.Index].Value;
                }
                return mPartnerId;
            }
            set
            {
                this.mPartnerId = value;
            }
        }

        public int DepartmentId { get; set; }
        public string PartnerName { get; private set; }
        public int AvatarId { get; private set; }

        public string NameFilter;
        public string ClientNoFilter;
        public string CountryFilter;
        public string AddressFilter;
        public int MainClientNoId;
        public int CategoryFilter;

        /// <summary>
        /// This index is applied to the name filter type combo in SafeLoad when a filter is preset,
        /// and again on Shown.
        /// </summary>
        public int FSelectedIndex { get; set; }

        public SqlFilter.Value NameFilterType { get; set; }
        public SqlFilter.Value ClientNoFilterType { get; set; }
        public SqlFilter.Value AddressFilterType { get; set; }
        public bool AutoFill { get; set; }
        public MiniPartnerBrowser()
		{
			InitializeComponent();
			base.SetConnection();

			PartnerId = 0;
			DepartmentId = 0;

			NameFilterType = ClientProfile.DefaultFilterType;
			NameFilter = string.Empty;

			ClientNoFilterType = ClientProfile.DefaultFilterType;
			ClientNoFilter = string.Empty;
			CountryFilter = string.Empty;

			AddressFilterType = ClientProfile.DefaultFilterType;
			AddressFilter = string.Empty;

			CategoryFilter = 0;
			FSelectedIndex = 0;
        }

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#endregion
		
		private void BrowserDialog_Load(object sender, EventArgs e)
		{
		}

		protected override void SafeLoad()
		{
			settingsValue.Load();
			// settingsValue must be loaded first, because its ClientNo selects the rows. The first
			// row's Name becomes the client-number column header; with no rows, the designer
			// header stays.
			clientNoTableAdapter.Fill(miniPartnerBrowserDataSet.ClientNo, settingsValue.ClientNo);
			if (miniPartnerBrowserDataSet.ClientNo.Rows.Count > 0)
			{
				clientNoColumn.HeaderText = miniPartnerBrowserDataSet.ClientNo.Rows[0][miniPartnerBrowserDataSet.ClientNo.NameColumn].ToString();
			}

            // A name filter preset by the caller runs the query right away, with the caller's
            // filter type. With an empty filter the grid stays empty until a refresh.
            if (NameFilter != string.Empty)
            {
                nameFilterTypeCombo.SelectedIndex = FSelectedIndex;
                nameFilterEdit.Value = NameFilter;
                Refill();
            }
		}

        /// <summary>
        /// Shown fires after load, so the combo takes FSelectedIndex even when no name filter was
        /// preset.
        /// </summary>
        private void MiniPartnerBrowser_Shown(object sender, EventArgs e)
        {
            nameFilterTypeCombo.SelectedIndex = FSelectedIndex;
		}

		#region Refresh data and set focus

		/// <summary>
		/// Supplies the ClientNo and the email and phone channel ids to both table adapters, so
		/// Refill gives correct results only after SafeLoad has called Load.
		/// </summary>
		private SettingsValue settingsValue = new SettingsValue();
        
		private int mPartnerId = 0;

        private void Refill()
        {
            string filter ;

            // The adapter has ClearBeforeFill set, so each refill replaces the rows.
            // CurrentTopCount caps the row count, and the designer sets TopCount to 100.
            SqlFilter.Value fvalue = nameFilterTypeCombo.FilterType;
            filter = SqlFilter.BuildFilter(fvalue, nameFilterEdit.Text);
            this.partnerTableAdapter.Fill(this.miniPartnerBrowserDataSet.Partner, Browser.CurrentTopCount, filter, settingsValue.ClientNo, settingsValue.EmailChannelId, settingsValue.PhoneChannelId);
        }

		/// <summary>
		/// Returns true only when the dialog closes with OK; an id of 0 opens it for a new partner.
		/// On OK the grid is refilled, and then the dialog's PartnerId is used to reselect the row.
		/// Refill must run first, because the refill would discard the positioned row.
		/// </summary>
		private bool InvokeDetailDialog(int PartnerId)
		{
			bool result = false;
			this.mPartnerId = PartnerId;
			using (MiniPartnerDialog detailForm = new MiniPartnerDialog(PartnerId))
			{
				if (detailForm.ShowDialog(this) == DialogResult.OK)
				{
					result = true;
					Browser.SuspendLayout();

					Refill();
					this.mPartnerId = detailForm.PartnerId;

					SetPrimaryKey();

					Browser.ResumeLayout(false);

				}
			}
			return result;
		}

		private void SetPrimaryKey()
		{
			Browser.SuspendLayout();
			// Find returns -1 when the id is not among the loaded rows, for example when it falls
			// outside the current name filter or past the top count.
			int pos = partnerTableBindingSource.Find("Id", this.mPartnerId);
			this.partnerTableBindingSource.Position = pos;
			Browser.ResumeLayout(false);
		}

		#endregion

		#region Browser events

		private void Browser_RecRefreshCommand(object sender, System.EventArgs e)
		{
			Refill();
		}

		private void Browser_RecInsertCommand(object sender, System.EventArgs e)
		{
			InvokeDetailDialog(0);
		}

		/// <summary>
		/// Keeps opening blank insert dialogs until one is closed with anything other than OK.
		/// </summary>
		private void Browser_RecInsertMultiCommand(object sender, System.EventArgs e)
		{
			bool result = true;
			while (result == true)
				result = InvokeDetailDialog(0);
		}

		private void Browser_RecOpenCommand(object sender, System.EventArgs e)
		{

			if (Browser.CurrentRow != null)
			{
				InvokeDetailDialog((int)Browser.CurrentRow.Cells[idColumn.Index].Value);
			}
		}

		private void Browser_RecOpenMultiCommand(object sender, System.EventArgs e)
		{
			if (Browser.CurrentRow != null)
			{
				bool result = true;
				// The run starts at the current row and continues to the last loaded row, until a
				// dialog is closed with anything other than OK.
				int index = Browser.CurrentRow.Index;
				//process every row from currentrows index till the end
				while (result && index < Browser.RowCount)
				{
					// Each OK refills the grid, so index walks over the refreshed rows. The
					// position set by SetPrimaryKey does not change which row comes next.
					result = InvokeDetailDialog((int)Browser.Rows[index].Cells[idColumn.Index].Value);
					index++;
				}
			}
		}

		private void Browser_RecSelectCommand(object sender, System.EventArgs e)
		{
            // Selecting only acts when the OK button is visible and a row is current.
            if (OkBtn.Visible && Browser.CurrentRow != null)
            {
                this.OkBtn_Click(sender, e);
                // The id is read here by the column name "idColumn", while the other handlers
                // reach the same cell through idColumn.Index.
                this.mPartnerId = (int)Browser.CurrentRow.Cells["idColumn"].Value;
            }
		}

		private void formManager_FormChangeLog(object sender, System.EventArgs e)
		{
			if (Browser.CurrentRow == null) return;
			// The change log is keyed by the hidden AvatarId cell, not by the partner Id.
			ChangeLog.ShowRecordChangeLog((int)Browser.CurrentRow.Cells[avatarIdColumn.Index].Value, this);
		}

		#endregion

		#region Designer

		private System.ComponentModel.IContainer components = null;

		private Cobra.Custom.CBrowserGrid Browser;
		private Cobra.Custom.BrowserToolStrip browserToolStrip1;
		private Cobra.Custom.CLabel nameFilterLabel;
		private Cobra.Custom.TextEdit nameFilterEdit;
		private Cobra.Custom.FComboBox nameFilterTypeCombo;
		private System.Windows.Forms.BindingSource partnerTableBindingSource;
		private MiniPartnerBrowserDataSet miniPartnerBrowserDataSet;
		private Partner.MiniPartnerBrowserDataSetTableAdapters.PartnerTableAdapter partnerTableAdapter;
		private System.Windows.Forms.DataGridViewTextBoxColumn partnerNameColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn realAddressColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn clientNoColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn emailColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn smsColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn idColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn avatarIdColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn realCountryIdColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn realStreetColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn realCityColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn realZipColumn;
		private System.Windows.Forms.BindingSource clientNoBindingSource;
		private Partner.MiniPartnerBrowserDataSetTableAdapters.ClientNoTableAdapter clientNoTableAdapter;
		private System.Windows.Forms.Panel panel1;

		/// <summary>
		/// AutoGenerateColumns is off, so only the listed columns appear. The Id, AvatarId, country
		/// and address-part columns are hidden but still bound, because the handlers read their
		/// cells. The formManager refresh is wired to the same handler as the grid's refresh
		/// command.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle alternatingCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle headerCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
			this.Browser = new Cobra.Custom.CBrowserGrid();
			this.partnerNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.realAddressColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.clientNoColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.emailColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.smsColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.idColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.avatarIdColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.realCountryIdColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.realStreetColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.realCityColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.realZipColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.partnerTableBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.miniPartnerBrowserDataSet = new MiniPartnerBrowserDataSet();
			this.browserToolStrip1 = new Cobra.Custom.BrowserToolStrip();
			this.nameFilterLabel = new Cobra.Custom.CLabel();
			this.nameFilterEdit = new Cobra.Custom.TextEdit();
			this.nameFilterTypeCombo = new Cobra.Custom.FComboBox();
			this.partnerTableAdapter = new Partner.MiniPartnerBrowserDataSetTableAdapters.PartnerTableAdapter();
			this.clientNoBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.clientNoTableAdapter = new Partner.MiniPartnerBrowserDataSetTableAdapters.ClientNoTableAdapter();
			this.panel1 = new System.Windows.Forms.Panel();
			this.FunctionPanel.SuspendLayout();
			this.DataPanel.SuspendLayout();
			this.ButtonsPanel.SuspendLayout();
			this.FilterPanel.SuspendLayout();
			this.MainPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Browser)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.partnerTableBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.miniPartnerBrowserDataSet)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.browserToolStrip1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.clientNoBindingSource)).BeginInit();
			this.SuspendLayout();
			// 
			// FunctionPanel
			// 
			this.FunctionPanel.Location = new System.Drawing.Point(0, 568);
			this.FunctionPanel.Size = new System.Drawing.Size(699, 39);
			// 
			// DataPanel
			// 
			this.DataPanel.Controls.Add(this.Browser);
			this.DataPanel.Size = new System.Drawing.Size(699, 469);
			// 
			// ButtonsPanel
			// 
			this.ButtonsPanel.Location = new System.Drawing.Point(512, 1);
			// 
			// formManager
			// 
			this.formManager.FormRefresh += new System.EventHandler(this.Browser_RecRefreshCommand);
			this.formManager.FormChangeLog += new System.EventHandler(this.formManager_FormChangeLog);
			// 
			// FilterPanel
			// 
			this.FilterPanel.Controls.Add(this.panel1);
			this.FilterPanel.Controls.Add(this.nameFilterLabel);
			this.FilterPanel.Controls.Add(this.nameFilterEdit);
			this.FilterPanel.Controls.Add(this.nameFilterTypeCombo);
			this.FilterPanel.Controls.Add(this.browserToolStrip1);
			this.FilterPanel.Location = new System.Drawing.Point(0, 509);
			this.FilterPanel.Size = new System.Drawing.Size(699, 59);
			this.FilterPanel.Controls.SetChildIndex(this.browserToolStrip1, 0);
			this.FilterPanel.Controls.SetChildIndex(this.nameFilterTypeCombo, 0);
			this.FilterPanel.Controls.SetChildIndex(this.nameFilterEdit, 0);
			this.FilterPanel.Controls.SetChildIndex(this.nameFilterLabel, 0);
			this.FilterPanel.Controls.SetChildIndex(this.panel1, 0);
			// 
			// SelectPanel
			// 
			this.SelectPanel.Size = new System.Drawing.Size(699, 40);
			// 
			// MainPanel
			// 
			this.MainPanel.Size = new System.Drawing.Size(699, 607);
			// 
			// Browser
			// 
			alternatingCellStyle.BackColor = System.Drawing.Color.FromArgb(237, 232, 216);
			this.Browser.AlternatingRowsDefaultCellStyle = alternatingCellStyle;
			this.Browser.AutoGenerateColumns = false;
			this.Browser.BackgroundColor = System.Drawing.Color.White;
			this.Browser.BorderStyle = System.Windows.Forms.BorderStyle.None;
			headerCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			headerCellStyle.BackColor = System.Drawing.SystemColors.Control;
			headerCellStyle.Font = new System.Drawing.Font("Tahoma", 8.25F);
			headerCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
			headerCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			headerCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			this.Browser.ColumnHeadersDefaultCellStyle = headerCellStyle;
			this.Browser.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.Browser.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
				this.partnerNameColumn,
				this.realAddressColumn,
				this.clientNoColumn,
				this.emailColumn,
				this.smsColumn,
				this.idColumn,
				this.avatarIdColumn,
				this.realCountryIdColumn,
				this.realStreetColumn,
				this.realCityColumn,
				this.realZipColumn});
			this.Browser.DataSource = this.partnerTableBindingSource;
			this.Browser.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Browser.Location = new System.Drawing.Point(0, 0);
			this.Browser.MultiSelect = false;
			this.Browser.Name = "Browser";
			this.Browser.ShowDelete = false;
			this.Browser.ShowOpenMulti = true;
			this.Browser.Size = new System.Drawing.Size(699, 469);
			this.Browser.TabIndex = 6;
			this.Browser.TopCount = 100;
			this.Browser.RecInsertCommand += new System.EventHandler(this.Browser_RecInsertCommand);
			this.Browser.RecInsertMultiCommand += new System.EventHandler(this.Browser_RecInsertMultiCommand);
			this.Browser.RecOpenCommand += new System.EventHandler(this.Browser_RecOpenCommand);
			this.Browser.RecOpenMultiCommand += new System.EventHandler(this.Browser_RecOpenMultiCommand);
			this.Browser.RecRefreshCommand += new System.EventHandler(this.Browser_RecRefreshCommand);
			this.Browser.RecSelectCommand += new System.EventHandler(this.Browser_RecSelectCommand);
			// 
			// partnerNameColumn
			// 
			this.partnerNameColumn.DataPropertyName = "PartnerName";
			this.partnerNameColumn.HeaderText = "Név";
			this.partnerNameColumn.Name = "partnerNameColumn";
			this.partnerNameColumn.Width = 150;
			// 
			// realAddressColumn
			// 
			this.realAddressColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.realAddressColumn.DataPropertyName = "RealAddress";
			this.realAddressColumn.HeaderText = "Cím";
			this.realAddressColumn.Name = "realAddressColumn";
			// 
			// clientNoColumn
			// 
			this.clientNoColumn.DataPropertyName = "ClientNo";
			this.clientNoColumn.HeaderText = "Azonosító";
			this.clientNoColumn.Name = "clientNoColumn";
			// 
			// emailColumn
			// 
			this.emailColumn.DataPropertyName = "Email";
			this.emailColumn.HeaderText = "Email cím";
			this.emailColumn.Name = "emailColumn";
			this.emailColumn.ReadOnly = true;
			this.emailColumn.Width = 125;
			// 
			// smsColumn
			// 
			this.smsColumn.DataPropertyName = "Sms";
			this.smsColumn.HeaderText = "Sms szám";
			this.smsColumn.Name = "smsColumn";
			this.smsColumn.ReadOnly = true;
			// 
			// idColumn
			// 
			this.idColumn.DataPropertyName = "Id";
			this.idColumn.HeaderText = "Id";
			this.idColumn.Name = "idColumn";
			this.idColumn.ReadOnly = true;
			this.idColumn.Visible = false;
			// 
			// avatarIdColumn
			// 
			this.avatarIdColumn.DataPropertyName = "AvatarId";
			this.avatarIdColumn.HeaderText = "AvatarId";
			this.avatarIdColumn.Name = "avatarIdColumn";
			this.avatarIdColumn.Visible = false;
			// 
			// realCountryIdColumn
			// 
			this.realCountryIdColumn.DataPropertyName = "RealCountryId";
			this.realCountryIdColumn.HeaderText = "RealCountryId";
			this.realCountryIdColumn.Name = "realCountryIdColumn";
			this.realCountryIdColumn.Visible = false;
			// 
			// realStreetColumn
			// 
			this.realStreetColumn.DataPropertyName = "RealStreet";
			this.realStreetColumn.HeaderText = "RealStreet";
			this.realStreetColumn.Name = "realStreetColumn";
			this.realStreetColumn.Visible = false;
			// 
			// realCityColumn
			// 
			this.realCityColumn.DataPropertyName = "RealCity";
			this.realCityColumn.HeaderText = "RealCity";
			this.realCityColumn.Name = "realCityColumn";
			this.realCityColumn.Visible = false;
			// 
			// realZipColumn
			// 
			this.realZipColumn.DataPropertyName = "RealZip";
			this.realZipColumn.HeaderText = "RealZip";
			this.realZipColumn.Name = "realZipColumn";
			this.realZipColumn.Visible = false;
			// 
			// partnerTableBindingSource
			// 
			this.partnerTableBindingSource.DataMember = "Partner";
			this.partnerTableBindingSource.DataSource = this.miniPartnerBrowserDataSet;
			// 
			// miniPartnerBrowserDataSet
			// 
			this.miniPartnerBrowserDataSet.DataSetName = "MiniPartnerBrowserDataSet";
			this.miniPartnerBrowserDataSet.EnforceConstraints = false;
			this.miniPartnerBrowserDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// browserToolStrip1
			// 
			this.browserToolStrip1.BackColor = System.Drawing.Color.FromArgb(249, 247, 242);
			this.browserToolStrip1.BrowserGrid = this.Browser;
			this.browserToolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.browserToolStrip1.Location = new System.Drawing.Point(0, 1);
			this.browserToolStrip1.Name = "browserToolStrip1";
			this.browserToolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
			this.browserToolStrip1.Size = new System.Drawing.Size(699, 25);
			this.browserToolStrip1.TabIndex = 53;
			this.browserToolStrip1.Text = "browserToolStrip1";
			// 
			// nameFilterLabel
			// 
			this.nameFilterLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.nameFilterLabel.Location = new System.Drawing.Point(3, 33);
			this.nameFilterLabel.Name = "nameFilterLabel";
			this.nameFilterLabel.Size = new System.Drawing.Size(30, 13);
			this.nameFilterLabel.TabIndex = 54;
			this.nameFilterLabel.Text = "Név:";
			// 
			// nameFilterEdit
			// 
			this.nameFilterEdit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.nameFilterEdit.Location = new System.Drawing.Point(140, 31);
			this.nameFilterEdit.Name = "nameFilterEdit";
			this.nameFilterEdit.Size = new System.Drawing.Size(130, 21);
			this.nameFilterEdit.TabIndex = 56;
			// 
			// nameFilterTypeCombo
			// 
			this.nameFilterTypeCombo.Location = new System.Drawing.Point(39, 31);
			this.nameFilterTypeCombo.Name = "nameFilterTypeCombo";
			this.nameFilterTypeCombo.Size = new System.Drawing.Size(95, 21);
			this.nameFilterTypeCombo.TabIndex = 55;
			// 
			// partnerTableAdapter
			// 
			this.partnerTableAdapter.ClearBeforeFill = true;
			// 
			// clientNoBindingSource
			// 
			this.clientNoBindingSource.DataMember = "ClientNo";
			this.clientNoBindingSource.DataSource = this.miniPartnerBrowserDataSet;
			// 
			// clientNoTableAdapter
			// 
			this.clientNoTableAdapter.ClearBeforeFill = true;
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.FromArgb(168, 172, 150);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 26);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(699, 1);
			this.panel1.TabIndex = 7;
			// 
			// MiniPartnerBrowser
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(699, 662);
			this.KeyPreview = true;
			this.MinimumSize = new System.Drawing.Size(263, 192);
			this.Name = "MiniPartnerBrowser";
			this.Text = "Partner adatok";
			this.Load += new System.EventHandler(this.BrowserDialog_Load);
			this.Shown += new System.EventHandler(this.MiniPartnerBrowser_Shown);
			this.FunctionPanel.ResumeLayout(false);
			this.DataPanel.ResumeLayout(false);
			this.ButtonsPanel.ResumeLayout(false);
			this.FilterPanel.ResumeLayout(false);
			this.FilterPanel.PerformLayout();
			this.MainPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.Browser)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.partnerTableBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.miniPartnerBrowserDataSet)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.browserToolStrip1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.clientNoBindingSource)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion
	}
}
