/*
 * Shows a list of partners and their departments, filtered by name, client-number type and value,
 * country, address, communication text and a list of chosen categories. The filter settings live
 * in public properties. ApplyFilters copies them into the controls, and UpdateFilters reads the
 * controls back once the form is Loaded and builds the SQL filter strings. Refill then passes
 * those strings to partnerTableAdapter. SafeLoad first fills the lookup tables, then the grid, and
 * then moves to the stored ids. The filters are saved and restored as a small XML document through
 * the form-settings events.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Collections.Generic;

using System.Xml;

using Cobra.Base;
using Cobra.Util;
using Cobra.Custom;
using Cobra.Context;
using Cobra.Profile;
using Cobra.Conto.Login;
using Cobra.Conto.Data;
using Cobra.Conto.Standard;
using Cobra.Conto.Partner;

namespace Partner
{
    /// <summary>
    /// SafeLoad, AutoFill, Loaded, OkBtn, SetConnection and ShowRecDetailResult are members of
    /// BrowserBase; this class only overrides SafeLoad.
    /// </summary>
    public class DataMiningBrowser : BrowserBase
    {
        #region Components

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Class variables

        /// <summary>
        /// These are backing fields, but the PartnerId and DepartmentId getters overwrite them from
        /// the current grid row. SetPrimaryKey reads the fields directly, so they hold whatever was
        /// last read or assigned.
        /// </summary>
        private int mPartnerId = 0;
        private int mDepartmentId = 0;

        /// <summary>
        /// These hold the built filter text from SqlFilter.BuildFilter, which Refill passes to the
        /// query; the matching public properties hold the raw text and filter type.
        /// </summary>
        private string NameFilterValue;
        private string ClientNoFilterValue;
        private string categoryFilter = string.Empty;
        /// <summary>
        /// The communication filter keeps this empty value until a communication filter type is
        /// chosen. It is not part of the saved settings.
        /// </summary>
        private string communicationFilter = string.Empty;

        private string AddressFilterValue;
         
        #endregion

        #region Constructor

        /// <summary>
        /// Callers may change the filter properties after construction and before the form loads;
        /// SafeLoad then pushes them into the controls.
        /// </summary>
        public DataMiningBrowser()
        {
            InitializeComponent();

            // Browser beállítások alapértékei
            PartnerId = 0;
            DepartmentId = 0;

            NameFilterType = ClientProfile.DefaultFilterType;
            NameFilter = string.Empty;
            ClientNoFilterType = ClientProfile.DefaultFilterType;
            ClientNoFilter = string.Empty;
            CountryFilter = string.Empty;
            AddressFilterType = ClientProfile.DefaultFilterType;
            AddressFilter = string.Empty;
            ClientNoType = 0;
            CategoryFilter = 0;
            FSelectedIndex = -1;

            SetConnection();

            // This caps how many partner rows a Refill asks for; Refill passes
            // Browser.CurrentTopCount to the adapter.
            Browser.TopCount = 100;
        }

        #endregion

        #region Properties

        public int PartnerId
        {
            // The getter has a side effect. It resets mPartnerId to the current row's id, or to 0
            // with no current row, so a value set through the setter only lasts until the next
            // read.
            get 
            {
                mPartnerId = 0;
                if (Browser.CurrentRow != null)
                {
                    mPartnerId = (int)Browser.CurrentRow.Cells[partnerIdColumn.Index].Value;
                }
                return mPartnerId; 
            }
            set { mPartnerId = value; }
        }

        public int DepartmentId
        {
            get
            {
                mDepartmentId = 0;
                if (Browser.CurrentRow != null)
                {
                    mDepartmentId = (int)Browser.CurrentRow.Cells[departmentIdColumn.Index].Value;
                }
                return mDepartmentId; 
            }
            set { mDepartmentId = value; }
        }

        /// <summary>
        /// Returns an empty string when the grid has no current row.
        /// </summary>
        public string PartnerName
        {
            get
            {
                string result = string.Empty;
                if (Browser.CurrentRow != null)
                {
                    result = (string)Browser.CurrentRow.Cells[partnerNameColumn.Index].Value;
                }
                return result;
            }
        }

        /// <summary>
        /// Gives the current row's avatar id, or 0 with no row; the change-log command uses it.
        /// </summary>
        public int AvatarId
        {
            get
            {
                int result = 0;
                if (Browser.CurrentRow != null)
                {
                    result = (int)Browser.CurrentRow.Cells[avatarIdColumn.Index].Value;
                }
                return result;
            }
        }

        /// <summary>
        /// Each filter is a pair: a SqlFilter.Value saying how to match, and the raw text to match.
        /// </summary>
        private SqlFilter.Value mNameFilterType;
        public SqlFilter.Value NameFilterType
        {
            get { return mNameFilterType; }
            set { mNameFilterType = value; }
        }

        private string mNameFilter;
        public string NameFilter
        {
            get { return mNameFilter; }
            set { mNameFilter = value; }
        }

        private SqlFilter.Value mClientNoFilterType;
        public SqlFilter.Value ClientNoFilterType
        {
            get { return mClientNoFilterType; }
            set { mClientNoFilterType = value; }
        }

        private string mClientNoFilter;
        public string ClientNoFilter
        {
            get { return mClientNoFilter; }
            set { mClientNoFilter = value; }
        }

        private string mCountryFilter;
        public string CountryFilter
        {
            get { return mCountryFilter; }
            set { mCountryFilter = value; }
        }

        private SqlFilter.Value mAddressFilterType;
        public SqlFilter.Value AddressFilterType
        {
            get { return mAddressFilterType; }
            set { mAddressFilterType = value; }
        }

        private string mAddressFilter;
        public string AddressFilter
        {
            get { return mAddressFilter; }
            set { mAddressFilter = value; }
        }

        /// <summary>
        /// The value 0 means no client-number type is chosen. In that case ApplyFilters leaves the
        /// combo alone and Refill hides the client-number column.
        /// </summary>
        private int mClientNoType;
        public int ClientNoType
        {
            get { return mClientNoType; }
            set { mClientNoType = value; }
        }
        
        /// <summary>
        /// This integer is only saved and restored with the settings; the category list sent to the
        /// query comes from categoryGrid rows instead.
        /// </summary>
        private int mCategoryFilter;
        public int CategoryFilter
        {
            get { return mCategoryFilter; }
            set { mCategoryFilter = value; }
        }

        private int mFSelectedIndex;
        public int FSelectedIndex
        {
            get { return mFSelectedIndex; }
            set { mFSelectedIndex = value; }
        }

        private int mPartnerDialogType;
        public int PartnerDialogType
        {
            get { return mPartnerDialogType; }
            set { mPartnerDialogType = value; }
        }

        #endregion

        #region Override

        /// <summary>
        /// Lookups are filled before ApplyFilters so the combos have items for the SelectedValue
        /// assignments to match.
        /// </summary>
        protected override void SafeLoad()
        {
            clientNoTableAdapter.Fill(dataMiningBrowserDataSet.ClientNo);
            // Binding selects the first item by default. A lone client-number type stays
            // preselected; with zero or several types nothing is preselected.
            if (dataMiningBrowserDataSet.ClientNo.Rows.Count != 1)
                clientNoTypeCombo.SelectedIndex = -1;

            countryTableAdapter.Fill(dataMiningBrowserDataSet.Country);
            categoryTableAdapter.Fill(dataMiningBrowserDataSet.Category, 97);

            // This runs before any Refill so the controls and the properties agree, whichever of
            // them UpdateFilters reads.
            ApplyFilters();

            Browser.SuspendLayout();
            // Sorting is by partner name, and the header glyph is set by hand to show that order.
            Browser.Sort(partnerNameColumn, System.ComponentModel.ListSortDirection.Ascending);
            partnerNameColumn.HeaderCell.SortGlyphDirection = System.Windows.Forms.SortOrder.Ascending;

            // Ha AutoFill akkor frissítés és adathozzárendelés és előhozás
            if (AutoFill)
            {
                // Refill runs first so SetPrimaryKey can find the ids stored in the fields among
                // the freshly loaded rows.
                Refill();
                SetPrimaryKey();
            }
            Browser.ResumeLayout(false);
        }

        #endregion

        #region Event handlers

        private void SimplePartnerBrowser_Shown(object sender, EventArgs e)
        {
            // A name preset by the caller or by the settings is put back into the edit box and
            // triggers a new fill once the form is on screen.
            if (NameFilter != String.Empty)
            {
                nameFilterEdit.Value = NameFilter;
                Refill();
            }
        }

        #endregion

        #region Functions

        /// <summary>
        /// Filterek beállítása.
        /// </summary>
        private void ApplyFilters()
        {
            // Copies the filter properties into the controls, the reverse of UpdateFilters.
            // SafeLoad and ApplyFormSetting both call it.
            nameFilterTypeCombo.FilterType = NameFilterType;
            nameFilterEdit.Value = NameFilter;

            // With ClientNoType 0 the combo keeps the state SafeLoad left it in.
            if (ClientNoType != 0) clientNoTypeCombo.SelectedValue = ClientNoType;
            clientNoFilterTypeCombo.FilterType = ClientNoFilterType;
            clientNoFilterEdit.Value = ClientNoFilter;

			addressFilterTypeCombo.FilterType = AddressFilterType;
			addressFilterEdit.Value = AddressFilter;

			countryFilterCombo.SelectedValue = CountryFilter;
        }

        /// <summary>
        /// A filter tartalmának lekérése.
        /// </summary>
        private void UpdateFilters()
        {
            // Before the form is Loaded the controls are not read, so the properties set by the
            // constructor, a caller or the settings are used as they stand. The SQL filter strings
            // are built in both cases.
            if (Loaded)
            {
                NameFilterType = nameFilterTypeCombo.FilterType;
                NameFilter = nameFilterEdit.Text;
            }
            NameFilterValue = SqlFilter.BuildFilter(NameFilterType, NameFilter);

            if (Loaded)
            {
                ClientNoType = 0;
                // With nothing selected SelectedValue is not an int, so ClientNoType stays 0.
                if (clientNoTypeCombo.SelectedValue is int)
                {
                    ClientNoType = (int)clientNoTypeCombo.SelectedValue;
                }

                ClientNoFilterType = clientNoFilterTypeCombo.FilterType;
                ClientNoFilter = clientNoFilterEdit.Text;
            }
            ClientNoFilterValue = SqlFilter.BuildFilter(ClientNoFilterType, ClientNoFilter);

			// With no type selected the communication filter keeps its earlier value.
			if(communicationFilterTypeCombo.SelectedItem != null)
			{
				communicationFilter = SqlFilter.BuildFilter(communicationFilterTypeCombo.FilterType, communicationFilterEdit.Text);
			}

            if (Loaded)
            {
                CountryFilter = string.Empty;
                // With no country selected CountryFilter stays empty.
                if (countryFilterCombo.SelectedValue is string)
                {
                    CountryFilter = (string)countryFilterCombo.SelectedValue;
                }
            }

            if (Loaded)
            {
				AddressFilterType = addressFilterTypeCombo.FilterType;
                AddressFilter = addressFilterEdit.Text;
            }
			AddressFilterValue = SqlFilter.BuildFilter(AddressFilterType, AddressFilter);

            // Builds a comma-separated id list from every committed category row, skipping the
            // grid's new-row placeholder and rows with no category picked. For example, ids 3 and
            // 7 give "3,7,".
            categoryFilter = string.Empty;
            foreach (DataGridViewRow row in categoryGrid.Rows)
            {
                // The new-row check must come first, since the placeholder row carries no
                // committed value.
                if (row.IsNewRow || Convert.ToString(row.Cells[idColumn.Index].Value) == string.Empty)
                    continue;

                categoryFilter += row.Cells[idColumn.Index].Value.ToString() + ',';
            }
            if(categoryFilter.Length > 0)
                categoryFilter.Substring(0, categoryFilter.Length - 2);
        }

        /// <summary>
        /// A partner előtöltése
        /// </summary>
        private void Refill()
        {
            // UpdateFilters must run first, since the query below uses only the fields and
            // properties it refreshes.
            UpdateFilters();
			
			Browser.SuspendLayout();

			// The client-number column is titled after the chosen type's name; with type 0 or an
			// unknown id no row matches and the fixed fallback text is used.
			DataMiningBrowserDataSet.ClientNoRow row = dataMiningBrowserDataSet.ClientNo.FindById(ClientNoType);
            if (row != null)
            {
                clientNoValueColumn.HeaderText = row.Name;
            }
            else
            {
                clientNoValueColumn.HeaderText = "Azonosító";
            }

            // The adapter has ClearBeforeFill set, so each call replaces the Partner table rather
            // than adding to it.
            partnerTableAdapter.Fill(dataMiningBrowserDataSet.Partner, categoryFilter, Browser.CurrentTopCount, ClientNoType, NameFilterValue, 
                ClientNoFilterValue, CountryFilter, AddressFilterValue, communicationFilter);
            // The client-number column is shown only when a type is chosen; for example, type 0
            // hides it.
            clientNoValueColumn.Visible = ClientNoType != 0;

            Browser.ResumeLayout(false);
        }

        /// <summary>
        /// Kiválasztott rekord beállítása.
        /// </summary>
        private void SetPrimaryKey()
        {
            // Moves the binding source onto the row whose PartnerId and DepartmentId match the
            // fields; layout is suspended while the grid moves.
            Browser.SuspendLayout();

            // The ids are taken from the fields, not the getters, so ids assigned just before the
            // call (as after a new record, or by a caller before an auto-fill load) are honoured.
            partnerBindingSource.Position = BindingSourceHelper.Find(
                partnerBindingSource, 
                new BindingSourceHelper.Key[]
                {
                    new BindingSourceHelper.Key { PropertyName = "PartnerId", Value = mPartnerId },
                    new BindingSourceHelper.Key { PropertyName = "DepartmentId", Value = mDepartmentId }
                }
                );

            Browser.ResumeLayout(false);
        }

        /// <summary>
        /// Opens the detail dialog for one partner, reloads the list according to the dialog's
        /// result, and returns that result.
        /// </summary>
        private RecResults InvokeDetailDialog(int APartnerId)
        {
			RecResults result = RecResults.RecCancel;

			SqlBinary binary = SqlBinary.Null;

            // The row is looked up through the getters, so this also stores the current row's ids
            // in the fields. Its PartnerTimeStamp goes to the dialog, or SqlBinary.Null when no
            // row matches.
            DataMiningBrowserDataSet.PartnerRow row = dataMiningBrowserDataSet.Partner.FindByPartnerIdDepartmentId(PartnerId, DepartmentId);
            if (row != null)
            {
                byte[] timestamp = row.PartnerTimeStamp;
                binary = new SqlBinary(timestamp);
            }

            PartnerDialogHandler handler = new PartnerDialogHandler();
            handler.PartnerDialogType = 1;
            result = handler.InvokeDialog(this, APartnerId, binary);

            switch (result)
            {
                // After a delete the list is reloaded and the stored partner id is cleared instead
                // of repositioning.
                case RecResults.RecDelete:
                    Browser.SuspendLayout();
                    Refill();
                    PartnerId = 0;
                    Browser.ResumeLayout(false);
                    break;
                case RecResults.RecSave:
                    Browser.SuspendLayout();
                    Refill();
                    // The fields still hold the ids read before the dialog opened, so after a save
                    // of partner 5, department 2, the grid returns to that same row once the list
                    // is reloaded.
                    SetPrimaryKey();
                    Browser.ResumeLayout(false);
                    break;
                case RecResults.RecNew:
                    Browser.SuspendLayout();
                    Refill();
                    PartnerId = handler.PartnerId;
                    // A new partner has only its head office, department 1.
                    DepartmentId = 1;
                    SetPrimaryKey();
                    Browser.ResumeLayout(false);
                    break;
            }
            // The base form reports the result in every case, Cancel included.
            ShowRecDetailResult(result);
            return result;
        }

        #endregion
        
        #region GridBrowser event handlers

        private void Browser_RecOpenCommand(object sender, EventArgs e)
        {
            // The getter supplies the current row's id, or 0 when the grid is empty.
            InvokeDetailDialog(PartnerId);
        }
        
        
        private void Browser_RecRefreshCommand(object sender, EventArgs e)
        {
            // The form manager's refresh event is wired to this same handler.
            Refill();
        }

        private void Browser_RecSelectCommand(object sender, EventArgs e)
        {
            // The select command does something only when the OK button is visible, and then acts
            // as a click on it.
            if (OkBtn.Visible)
            {

                OkBtn_Click(sender, e);
            }
        }

        #endregion

        #region Context menu event handlers

        private void Browser_Sorted(object sender, EventArgs e)
        {
            // After any sort the selection jumps to the first row.
            partnerBindingSource.Position = 0;
        }

		private void formManager_FormChangeLog(object sender, EventArgs e)
		{
			ChangeLog.ShowRecordChangeLog(AvatarId, this);
		}

        #endregion
		
		#region Save Settings

		private void SimplePartnerBrowser_LoadFormSettings(Cobra.Base.BaseForm sender, Cobra.Base.FormSettingsStorageEventArgs args)
		{
			// Settings are stored per form name through ContoUser; the text is read back by
			// ApplyFormSetting.
			args.Value = ContoUser.LoadFormSettings(args.FormName);
		}

		private void SimplePartnerBrowser_SaveFormSettings(Cobra.Base.BaseForm sender, Cobra.Base.FormSettingsStorageEventArgs args)
		{
			ContoUser.SaveFormSettings(args.FormName, args.Value);
		}

		/// <summary>
		/// Parses the saved XML into the filter properties and pushes them into the controls.
		/// Malformed XML makes LoadXml throw; with only a finally block the exception propagates
		/// and ApplyFilters is skipped.
		/// </summary>
		private void SimplePartnerBrowser_ApplyFormSetting(Cobra.Base.BaseForm sender, Cobra.Base.FormSettingsHandlingEventArgs args)
		{
			XmlDocument doc = new XmlDocument();
			try
			{
				doc.LoadXml(args.Settings);

				// The root element must be named Settings; if it is not, nothing is applied but
				// ApplyFilters still runs.
				XmlElement settings = doc["Settings"];
				if (settings != null)
				{
					int number;
					XmlNodeList nodeList;
					
					nodeList = settings.SelectNodes("NameType");
					// Each setting is applied only when exactly one element has that name, so a
					// missing or repeated element leaves the current value unchanged.
					if ( nodeList.Count == 1)
					{
						NameFilterType = SqlFilter.GetFilterType(nodeList.Item(0).InnerText);
					}

					nodeList = settings.SelectNodes("Name");
					if (nodeList.Count == 1)
					{
						NameFilter = nodeList.Item(0).InnerText;
					}
					
					nodeList = settings.SelectNodes("ClientNoId");
					if (nodeList.Count == 1)
					{
						// Non-numeric text fails TryParse and leaves ClientNoType as it was.
						if (Int32.TryParse(nodeList.Item(0).InnerText, out number))
						{
							ClientNoType = number;
						}
					}

					nodeList = settings.SelectNodes("ClientNoType");
					if (nodeList.Count == 1)
					{
						ClientNoFilterType = SqlFilter.GetFilterType(nodeList.Item(0).InnerText);
					}

					nodeList = settings.SelectNodes("ClientNo");
					if (nodeList.Count == 1)
					{
						ClientNoFilter = nodeList.Item(0).InnerText;
					}

					nodeList = settings.SelectNodes("Category");
					if (nodeList.Count == 1)
					{
						if (Int32.TryParse(nodeList.Item(0).InnerText, out number))
						{
							CategoryFilter = number;
						}
					}

					nodeList = settings.SelectNodes("Country");
					if (nodeList.Count == 1)
					{
						CountryFilter = nodeList.Item(0).InnerText;
					}

					nodeList = settings.SelectNodes("AddressType");
					if (nodeList.Count == 1)
					{
						AddressFilterType = SqlFilter.GetFilterType(nodeList.Item(0).InnerText);
					}

					nodeList = settings.SelectNodes("Address");
					if (nodeList.Count == 1)
					{
						AddressFilter = nodeList.Item(0).InnerText;
					}
				}
			}
			finally
			{
				doc = null;
			}

			// This runs even when nothing was applied, refreshing the controls from the current
			// properties.
			ApplyFilters();
		}

		private void SimplePartnerBrowser_MakeFormSetting(Cobra.Base.BaseForm sender, Cobra.Base.FormSettingsHandlingEventArgs args)
		{
			// This runs first so the properties reflect the controls before they are written out.
			UpdateFilters();

			XmlDocument doc = new XmlDocument();
			try
			{
				// The element names written here must match those ApplyFormSetting looks for; the
				// filter types are written with ToString and read back through
				// SqlFilter.GetFilterType.
				XmlNode settings = doc.CreateNode(XmlNodeType.Element, "Settings", string.Empty);
				doc.AppendChild(settings);

				AddChildNode("NameType",		NameFilterType.ToString(),	settings);
				AddChildNode("Name",			NameFilter,					settings);
				
				AddChildNode("ClientNoId",		ClientNoType.ToString(),		settings);
				AddChildNode("ClientNoType",	ClientNoFilterType.ToString(),	settings);
				AddChildNode("ClientNo",		ClientNoFilter,					settings);
				
				AddChildNode("Category",		CategoryFilter.ToString(),	settings);
				AddChildNode("Country",			CountryFilter,	settings);

				AddChildNode("AddressType",		AddressFilterType.ToString(),	settings);
				AddChildNode("Address",			AddressFilter,					settings);
				
				args.Settings = doc.OuterXml;
			}
			finally
			{
				doc = null;
			}
		}

		/// <summary>
		/// Adds one element with the given text under a node, creating it through that node's owner
		/// document so it belongs to the same document.
		/// </summary>
		private void AddChildNode(string name, string value, XmlNode node)
		{
			XmlNode n = node.OwnerDocument.CreateNode(XmlNodeType.Element, name, string.Empty);
			n.InnerText = value;
			node.AppendChild(n);
		}

		#endregion

        #region Component Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the designer's component container is disposed here; everything else is left to
            // the base class.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DataMiningBrowser));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.filterGroupBox = new System.Windows.Forms.GroupBox();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.nameFilterTypeCombo = new Cobra.Custom.FComboBox();
            this.nameFilterEdit = new Cobra.Custom.TextEdit();
            this.nameFilterLabel = new Cobra.Custom.CLabel();
            this.countryFilterLabel = new Cobra.Custom.CLabel();
            this.clientNoFilterEdit = new Cobra.Custom.TextEdit();
            this.addressFilterLabel = new Cobra.Custom.CLabel();
            this.clientNoFilterTypeCombo = new Cobra.Custom.FComboBox();
            this.countryFilterCombo = new Cobra.Custom.CComboBox();
            this.countryBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataMiningBrowserDataSet = new Partner.DataMiningBrowserDataSet();
            this.addressFilterEdit = new Cobra.Custom.TextEdit();
            this.clientNoFilterLabel = new Cobra.Custom.CLabel();
            this.clientNoTypeCombo = new Cobra.Custom.CComboBox();
            this.clientNoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.addressFilterTypeCombo = new Cobra.Custom.FComboBox();
            this.categoryGrid = new Cobra.Custom.CDataGrid();
            this.idColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.categoryBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.panel2 = new System.Windows.Forms.Panel();
            this.dataGridToolStrip1 = new Cobra.Custom.DataGridToolStrip();
            this.browserGroupBox = new System.Windows.Forms.GroupBox();
            this.Browser = new Cobra.Custom.CBrowserGrid();
            this.partnerNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clientNoValueColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.addressColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.departmentIdColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.partnerIdColumn = new Cobra.Custom.IdentityColumn();
            this.avatarIdColumn = new Cobra.Custom.IdentityColumn();
            this.partnerBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.BrowserTools = new Cobra.Custom.BrowserToolStrip();
            this.partnerTableAdapter = new Partner.DataMiningBrowserDataSetTableAdapters.PartnerTableAdapter();
            this.clientNoTableAdapter = new Partner.DataMiningBrowserDataSetTableAdapters.ClientNoTableAdapter();
            this.countryTableAdapter = new Partner.DataMiningBrowserDataSetTableAdapters.CountryTableAdapter();
            this.categoryTableAdapter = new Partner.DataMiningBrowserDataSetTableAdapters.CategoryTableAdapter();
            this.cLabel1 = new Cobra.Custom.CLabel();
            this.communicationFilterEdit = new Cobra.Custom.TextEdit();
            this.communicationFilterTypeCombo = new Cobra.Custom.FComboBox();
            this.FunctionPanel.SuspendLayout();
            this.DataPanel.SuspendLayout();
            this.ButtonsPanel.SuspendLayout();
            this.MainPanel.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.filterGroupBox.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.countryBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataMiningBrowserDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientNoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.categoryGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.categoryBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridToolStrip1)).BeginInit();
            this.browserGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Browser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.partnerBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BrowserTools)).BeginInit();
            this.SuspendLayout();
            // 
            // FunctionPanel
            // 
            this.FunctionPanel.Controls.Add(this.cLabel1);
            this.FunctionPanel.Controls.Add(this.communicationFilterEdit);
            this.FunctionPanel.Controls.Add(this.communicationFilterTypeCombo);
            resources.ApplyResources(this.FunctionPanel, "FunctionPanel");
            this.FunctionPanel.Controls.SetChildIndex(this.communicationFilterTypeCombo, 0);
            this.FunctionPanel.Controls.SetChildIndex(this.communicationFilterEdit, 0);
            this.FunctionPanel.Controls.SetChildIndex(this.ButtonsPanel, 0);
            this.FunctionPanel.Controls.SetChildIndex(this.cLabel1, 0);
            // 
            // DataPanel
            // 
            this.DataPanel.Controls.Add(this.splitContainer1);
            resources.ApplyResources(this.DataPanel, "DataPanel");
            resources.ApplyResources(this.ButtonsPanel, "ButtonsPanel");
            this.formManager.FormRefresh += new System.EventHandler(this.Browser_RecRefreshCommand);
			this.formManager.FormChangeLog += new System.EventHandler(this.formManager_FormChangeLog);
            resources.ApplyResources(this.FilterPanel, "FilterPanel");
            resources.ApplyResources(this.SelectPanel, "SelectPanel");
            resources.ApplyResources(this.MainPanel, "MainPanel");
            resources.ApplyResources(this.splitContainer1, "splitContainer1");
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.filterGroupBox);
            resources.ApplyResources(this.splitContainer1.Panel1, "splitContainer1.Panel1");
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.browserGroupBox);
            resources.ApplyResources(this.splitContainer1.Panel2, "splitContainer1.Panel2");
            // 
            // filterGroupBox
            // 
            this.filterGroupBox.Controls.Add(this.splitContainer2);
            resources.ApplyResources(this.filterGroupBox, "filterGroupBox");
            this.filterGroupBox.Name = "filterGroupBox";
            this.filterGroupBox.TabStop = false;
            // 
            // splitContainer2
            // 
            resources.ApplyResources(this.splitContainer2, "splitContainer2");
            this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.nameFilterTypeCombo);
            this.splitContainer2.Panel1.Controls.Add(this.nameFilterEdit);
            this.splitContainer2.Panel1.Controls.Add(this.nameFilterLabel);
            this.splitContainer2.Panel1.Controls.Add(this.countryFilterLabel);
            this.splitContainer2.Panel1.Controls.Add(this.clientNoFilterEdit);
            this.splitContainer2.Panel1.Controls.Add(this.addressFilterLabel);
            this.splitContainer2.Panel1.Controls.Add(this.clientNoFilterTypeCombo);
            this.splitContainer2.Panel1.Controls.Add(this.countryFilterCombo);
            this.splitContainer2.Panel1.Controls.Add(this.addressFilterEdit);
            this.splitContainer2.Panel1.Controls.Add(this.clientNoFilterLabel);
            this.splitContainer2.Panel1.Controls.Add(this.clientNoTypeCombo);
            this.splitContainer2.Panel1.Controls.Add(this.addressFilterTypeCombo);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.categoryGrid);
            this.splitContainer2.Panel2.Controls.Add(this.panel2);
            this.splitContainer2.Panel2.Controls.Add(this.dataGridToolStrip1);
            // 
            // nameFilterTypeCombo
            // 
            resources.ApplyResources(this.nameFilterTypeCombo, "nameFilterTypeCombo");
            this.nameFilterTypeCombo.Name = "nameFilterTypeCombo";
            // 
            // nameFilterEdit
            // 
            this.nameFilterEdit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            resources.ApplyResources(this.nameFilterEdit, "nameFilterEdit");
            this.nameFilterEdit.Name = "nameFilterEdit";
            // 
            // nameFilterLabel
            // 
            resources.ApplyResources(this.nameFilterLabel, "nameFilterLabel");
            this.nameFilterLabel.Name = "nameFilterLabel";
            // 
            // countryFilterLabel
            // 
            resources.ApplyResources(this.countryFilterLabel, "countryFilterLabel");
            this.countryFilterLabel.Name = "countryFilterLabel";
            // 
            // clientNoFilterEdit
            // 
            this.clientNoFilterEdit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            resources.ApplyResources(this.clientNoFilterEdit, "clientNoFilterEdit");
            this.clientNoFilterEdit.Name = "clientNoFilterEdit";
            // 
            // addressFilterLabel
            // 
            resources.ApplyResources(this.addressFilterLabel, "addressFilterLabel");
            this.addressFilterLabel.Name = "addressFilterLabel";
            // 
            // clientNoFilterTypeCombo
            // 
            resources.ApplyResources(this.clientNoFilterTypeCombo, "clientNoFilterTypeCombo");
            this.clientNoFilterTypeCombo.Name = "clientNoFilterTypeCombo";
            // 
            // countryFilterCombo
            // 
            this.countryFilterCombo.DataSource = this.countryBindingSource;
            this.countryFilterCombo.DisplayMember = "Name";
            this.countryFilterCombo.FormattingEnabled = true;
            resources.ApplyResources(this.countryFilterCombo, "countryFilterCombo");
            this.countryFilterCombo.Name = "countryFilterCombo";
            this.countryFilterCombo.ValueMember = "Id";
            // 
            // countryBindingSource
            // 
            this.countryBindingSource.DataMember = "Country";
            this.countryBindingSource.DataSource = this.dataMiningBrowserDataSet;
            // 
            // dataMiningBrowserDataSet
            // 
            this.dataMiningBrowserDataSet.DataSetName = "DataMiningBrowserDataSet";
            this.dataMiningBrowserDataSet.EnforceConstraints = false;
            this.dataMiningBrowserDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // addressFilterEdit
            // 
            this.addressFilterEdit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            resources.ApplyResources(this.addressFilterEdit, "addressFilterEdit");
            this.addressFilterEdit.Name = "addressFilterEdit";
            // 
            // clientNoFilterLabel
            // 
            resources.ApplyResources(this.clientNoFilterLabel, "clientNoFilterLabel");
            this.clientNoFilterLabel.Name = "clientNoFilterLabel";
            // 
            // clientNoTypeCombo
            // 
            this.clientNoTypeCombo.DataSource = this.clientNoBindingSource;
            this.clientNoTypeCombo.DisplayMember = "Name";
            this.clientNoTypeCombo.FormattingEnabled = true;
            resources.ApplyResources(this.clientNoTypeCombo, "clientNoTypeCombo");
            this.clientNoTypeCombo.Name = "clientNoTypeCombo";
            this.clientNoTypeCombo.ValueMember = "Id";
            // 
            // clientNoBindingSource
            // 
            this.clientNoBindingSource.DataMember = "ClientNo";
            this.clientNoBindingSource.DataSource = this.dataMiningBrowserDataSet;
            // 
            // addressFilterTypeCombo
            // 
            resources.ApplyResources(this.addressFilterTypeCombo, "addressFilterTypeCombo");
            this.addressFilterTypeCombo.Name = "addressFilterTypeCombo";
            // 
            // categoryGrid
            // 
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(232)))), ((int)(((byte)(216)))));
            this.categoryGrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            this.categoryGrid.BackgroundColor = System.Drawing.Color.White;
            this.categoryGrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.categoryGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.categoryGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.categoryGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.idColumn});
            resources.ApplyResources(this.categoryGrid, "categoryGrid");
            this.categoryGrid.MultiSelect = false;
            this.categoryGrid.Name = "categoryGrid";
            // 
            // idColumn
            // 
            this.idColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.idColumn.DataSource = this.categoryBindingSource;
            this.idColumn.DisplayMember = "Name";
            this.idColumn.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.idColumn.DisplayStyleForCurrentCellOnly = true;
            resources.ApplyResources(this.idColumn, "idColumn");
            this.idColumn.Name = "idColumn";
            this.idColumn.ValueMember = "Id";
            // 
            // categoryBindingSource
            // 
            this.categoryBindingSource.DataMember = "Category";
            this.categoryBindingSource.DataSource = this.dataMiningBrowserDataSet;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(172)))), ((int)(((byte)(150)))));
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // dataGridToolStrip1
            // 
            this.dataGridToolStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(247)))), ((int)(((byte)(242)))));
            resources.ApplyResources(this.dataGridToolStrip1, "dataGridToolStrip1");
            this.dataGridToolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.dataGridToolStrip1.ImagesOnly = true;
            this.dataGridToolStrip1.Name = "dataGridToolStrip1";
            this.dataGridToolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            // 
            // browserGroupBox
            // 
            this.browserGroupBox.Controls.Add(this.Browser);
            this.browserGroupBox.Controls.Add(this.panel1);
            this.browserGroupBox.Controls.Add(this.BrowserTools);
            resources.ApplyResources(this.browserGroupBox, "browserGroupBox");
            this.browserGroupBox.Name = "browserGroupBox";
            this.browserGroupBox.TabStop = false;
            // 
            // Browser
            // 
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(232)))), ((int)(((byte)(216)))));
            this.Browser.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle6;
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
            this.partnerNameColumn,
            this.clientNoValueColumn,
            this.addressColumn,
            this.departmentIdColumn,
            this.partnerIdColumn,
            this.avatarIdColumn});
            this.Browser.DataSource = this.partnerBindingSource;
            resources.ApplyResources(this.Browser, "Browser");
            this.Browser.MultiSelect = false;
            this.Browser.Name = "Browser";
            this.Browser.ShowDelete = false;
            this.Browser.ShowInsert = false;
            this.Browser.TopCount = 100;
            this.Browser.RecOpenCommand += new System.EventHandler(this.Browser_RecOpenCommand);
            this.Browser.RecRefreshCommand += new System.EventHandler(this.Browser_RecRefreshCommand);
            this.Browser.RecSelectCommand += new System.EventHandler(this.Browser_RecSelectCommand);
            this.Browser.Sorted += new System.EventHandler(this.Browser_Sorted);
            // 
            // partnerNameColumn
            // 
            this.partnerNameColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.partnerNameColumn.DataPropertyName = "PartnerName";
            resources.ApplyResources(this.partnerNameColumn, "partnerNameColumn");
            this.partnerNameColumn.Name = "partnerNameColumn";
            // 
            // clientNoValueColumn
            // 
            this.clientNoValueColumn.DataPropertyName = "ClientNoValue";
            resources.ApplyResources(this.clientNoValueColumn, "clientNoValueColumn");
            this.clientNoValueColumn.Name = "clientNoValueColumn";
            // 
            // addressColumn
            // 
            this.addressColumn.DataPropertyName = "Address";
            resources.ApplyResources(this.addressColumn, "addressColumn");
            this.addressColumn.Name = "addressColumn";
            // 
            // departmentIdColumn
            // 
            this.departmentIdColumn.DataPropertyName = "DepartmentId";
            resources.ApplyResources(this.departmentIdColumn, "departmentIdColumn");
            this.departmentIdColumn.Name = "departmentIdColumn";
            // 
            // partnerIdColumn
            // 
            this.partnerIdColumn.DataPropertyName = "PartnerId";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.partnerIdColumn.DefaultCellStyle = dataGridViewCellStyle5;
            resources.ApplyResources(this.partnerIdColumn, "partnerIdColumn");
            this.partnerIdColumn.Name = "partnerIdColumn";
            this.partnerIdColumn.ReadOnly = true;
            this.partnerIdColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // avatarIdColumn
            // 
            this.avatarIdColumn.DataPropertyName = "AvatarId";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.avatarIdColumn.DefaultCellStyle = dataGridViewCellStyle3;
            resources.ApplyResources(this.avatarIdColumn, "avatarIdColumn");
            this.avatarIdColumn.Name = "avatarIdColumn";
            this.avatarIdColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // partnerBindingSource
            // 
            this.partnerBindingSource.DataMember = "Partner";
            this.partnerBindingSource.DataSource = this.dataMiningBrowserDataSet;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(172)))), ((int)(((byte)(150)))));
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // BrowserTools
            // 
            this.BrowserTools.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(247)))), ((int)(((byte)(242)))));
            this.BrowserTools.BrowserGrid = this.Browser;
            resources.ApplyResources(this.BrowserTools, "BrowserTools");
            this.BrowserTools.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.BrowserTools.Name = "BrowserTools";
            this.BrowserTools.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            // 
            // partnerTableAdapter
            // 
            this.partnerTableAdapter.ClearBeforeFill = true;
            // 
            // clientNoTableAdapter
            // 
            this.clientNoTableAdapter.ClearBeforeFill = true;
            // 
            // countryTableAdapter
            // 
            this.countryTableAdapter.ClearBeforeFill = true;
            // 
            // categoryTableAdapter
            // 
            this.categoryTableAdapter.ClearBeforeFill = true;
            // 
            // cLabel1
            // 
            resources.ApplyResources(this.cLabel1, "cLabel1");
            this.cLabel1.Name = "cLabel1";
            // 
            // communicationFilterEdit
            // 
            this.communicationFilterEdit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            resources.ApplyResources(this.communicationFilterEdit, "communicationFilterEdit");
            this.communicationFilterEdit.Name = "communicationFilterEdit";
            // 
            // communicationFilterTypeCombo
            // 
            resources.ApplyResources(this.communicationFilterTypeCombo, "communicationFilterTypeCombo");
            this.communicationFilterTypeCombo.Name = "communicationFilterTypeCombo";
            // 
            // DataMiningBrowser
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.KeyPreview = true;
            this.Name = "DataMiningBrowser";
            this.ApplyFormSetting += new Cobra.Base.FormSettingsHandlingEventHandler(this.SimplePartnerBrowser_ApplyFormSetting);
            this.MakeFormSetting += new Cobra.Base.FormSettingsHandlingEventHandler(this.SimplePartnerBrowser_MakeFormSetting);
            this.LoadFormSettings += new Cobra.Base.FormSettingsStorageEventHandler(this.SimplePartnerBrowser_LoadFormSettings);
            this.SaveFormSettings += new Cobra.Base.FormSettingsStorageEventHandler(this.SimplePartnerBrowser_SaveFormSettings);
            this.Shown += new System.EventHandler(this.SimplePartnerBrowser_Shown);
            this.FunctionPanel.ResumeLayout(false);
            this.FunctionPanel.PerformLayout();
            this.DataPanel.ResumeLayout(false);
            this.ButtonsPanel.ResumeLayout(false);
            this.MainPanel.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.filterGroupBox.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel1.PerformLayout();
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.Panel2.PerformLayout();
            this.splitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.countryBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataMiningBrowserDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientNoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.categoryGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.categoryBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridToolStrip1)).EndInit();
            this.browserGroupBox.ResumeLayout(false);
            this.browserGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Browser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.partnerBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BrowserTools)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// This is the main partner grid; its current row drives PartnerId, DepartmentId,
        /// PartnerName and AvatarId.
        /// </summary>
        private CBrowserGrid Browser;
        private BrowserToolStrip BrowserTools;
        private CLabel nameFilterLabel;
        private TextEdit nameFilterEdit;
        private CLabel clientNoFilterLabel;
        private CLabel addressFilterLabel;
        private TextEdit addressFilterEdit;
        private TextEdit clientNoFilterEdit;
        private DataMiningBrowserDataSet dataMiningBrowserDataSet;
        private BindingSource partnerBindingSource;
        private DataMiningBrowserDataSetTableAdapters.PartnerTableAdapter partnerTableAdapter;
        private CComboBox clientNoTypeCombo;
        private BindingSource clientNoBindingSource;
        private DataMiningBrowserDataSetTableAdapters.ClientNoTableAdapter clientNoTableAdapter;
        private FComboBox nameFilterTypeCombo;
        private FComboBox clientNoFilterTypeCombo;
        private FComboBox addressFilterTypeCombo;
        private CComboBox countryFilterCombo;
        private CLabel countryFilterLabel;
        private BindingSource countryBindingSource;
        private DataMiningBrowserDataSetTableAdapters.CountryTableAdapter countryTableAdapter;
        private BindingSource categoryBindingSource;
        private DataMiningBrowserDataSetTableAdapters.CategoryTableAdapter categoryTableAdapter;
        private DataGridViewTextBoxColumn partnerNameColumn;
        private DataGridViewTextBoxColumn clientNoValueColumn;
        private DataGridViewTextBoxColumn addressColumn;
        private DataGridViewTextBoxColumn departmentIdColumn;
        private IdentityColumn partnerIdColumn;
        private IdentityColumn avatarIdColumn;
        private SplitContainer splitContainer1;
        private GroupBox filterGroupBox;
        private SplitContainer splitContainer2;
        private GroupBox browserGroupBox;
        private Panel panel1;
        /// <summary>
        /// Each row of this grid holds one chosen category id, and UpdateFilters joins them into
        /// the category list for the query.
        /// </summary>
        private CDataGrid categoryGrid;
        private Panel panel2;
        private DataGridToolStrip dataGridToolStrip1;
        private DataGridViewComboBoxColumn idColumn;
        private CLabel cLabel1;
        /// <summary>
        /// The communication filter controls sit in the function panel rather than the filter
        /// group, and they take no part in ApplyFilters or the saved settings.
        /// </summary>
        private TextEdit communicationFilterEdit;
        private FComboBox communicationFilterTypeCombo;
    }
}
