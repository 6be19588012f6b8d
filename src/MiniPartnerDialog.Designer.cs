namespace Partner
{
  partial class MiniPartnerDialog
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MiniPartnerDialog));
      this.nameLabel = new Cobra.Custom.CLabel();
      this.realCountryIdLabel = new Cobra.Custom.CLabel();
      this.realStreetLabel = new Cobra.Custom.CLabel();
      this.realCityLabel = new Cobra.Custom.CLabel();
      this.realZipLabel = new Cobra.Custom.CLabel();
      this.nameTextEdit = new Cobra.Custom.TextEdit();
      this.partnerBindingSource = new System.Windows.Forms.BindingSource(this.components);
      this.miniPartnerDataSet = new Partner.MiniPartnerDataSet();
      this.departmentBindingSource = new System.Windows.Forms.BindingSource(this.components);
      this.realCountryIdCComboBox = new Cobra.Custom.CComboBox();
      this.countryBindingSource = new System.Windows.Forms.BindingSource(this.components);
      this.realStreetTextEdit = new Cobra.Custom.TextEdit();
      this.realCityTextEdit = new Cobra.Custom.TextEdit();
      this.realZipTextEdit = new Cobra.Custom.TextEdit();
      this.fPartnerClientNoPartnerBindingSource = new System.Windows.Forms.BindingSource(this.components);
      this.EmailChannelLabel = new System.Windows.Forms.Label();
      this.SmsChannelLabel = new System.Windows.Forms.Label();
      this.EmailChannelTextEdit = new Cobra.Custom.TextEdit();
      this.SmsChannelTextEdit = new Cobra.Custom.TextEdit();
      this.departmentMobilChannelBindingSource = new System.Windows.Forms.BindingSource(this.components);
      this.departmentEmailChannelBindingSource = new System.Windows.Forms.BindingSource(this.components);
      this.partnerClientNoBindingSource = new System.Windows.Forms.BindingSource(this.components);
      this.partnerTableAdapter = new Partner.MiniPartnerDataSetTableAdapters.PartnerTableAdapter();
      this.tableAdapterManager = new Partner.MiniPartnerDataSetTableAdapters.TableAdapterManager();
      this.departmentTableAdapter = new Partner.MiniPartnerDataSetTableAdapters.DepartmentTableAdapter();
      this.countryTableAdapter = new Partner.MiniPartnerDataSetTableAdapters.CountryTableAdapter();
      this.paymentBindingSource = new System.Windows.Forms.BindingSource(this.components);
      this.paymentTableAdapter = new Partner.MiniPartnerDataSetTableAdapters.PaymentTableAdapter();
      this.priceTypeBindingSource = new System.Windows.Forms.BindingSource(this.components);
      this.priceTypeTableAdapter = new Partner.MiniPartnerDataSetTableAdapters.PriceTypeTableAdapter();
      this.clientNoBindingSource = new System.Windows.Forms.BindingSource(this.components);
      this.partnerClientNoTableAdapter = new Partner.MiniPartnerDataSetTableAdapters.PartnerClientNoTableAdapter();
      this.clientNoTableAdapter = new Partner.MiniPartnerDataSetTableAdapters.ClientNoTableAdapter();
      this.SystemDefaultBindingSource = new System.Windows.Forms.BindingSource(this.components);
      this.systemDefaultTableAdapter = new Partner.MiniPartnerDataSetTableAdapters.SystemDefaultTableAdapter();
      this.channelBindingSource = new System.Windows.Forms.BindingSource(this.components);
      this.channelTableAdapter = new Partner.MiniPartnerDataSetTableAdapters.ChannelTableAdapter();
      this.departmentEmailChannelTableAdapter = new Partner.MiniPartnerDataSetTableAdapters.DepartmentEmailChannelTableAdapter();
      this.departmentMobilChannelTableAdapter = new Partner.MiniPartnerDataSetTableAdapters.DepartmentMobilChannelTableAdapter();
      this.categiryLinkLabel = new Cobra.Custom.CLabel();
      this.categoryCombo = new Cobra.Custom.CComboBox();
      this.avatarCategoryBindingSource = new System.Windows.Forms.BindingSource(this.components);
      this.categoryBindingSource = new System.Windows.Forms.BindingSource(this.components);
      this.categoryTableAdapter = new Partner.MiniPartnerDataSetTableAdapters.CategoryTableAdapter();
      this.avatarCategoryTableAdapter = new Partner.MiniPartnerDataSetTableAdapters.AvatarCategoryTableAdapter();
      this.honlapLabel = new System.Windows.Forms.Label();
      this.honlapTextEdit = new Cobra.Custom.TextEdit();
      this.departmentHonlapChannelBindingSource = new System.Windows.Forms.BindingSource(this.components);
      this.departmentHonlapChannelTableAdapter = new Partner.MiniPartnerDataSetTableAdapters.DepartmentHonlapChannelTableAdapter();
      this.ClientNoTextEdit = new Cobra.Custom.TextEdit();
      this.ClientNoLabel = new System.Windows.Forms.Label();
      this.FunctionPanel.SuspendLayout();
      this.DataPanel.SuspendLayout();
      this.ButtonsPanel.SuspendLayout();
      this.MainPanel.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.partnerBindingSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.miniPartnerDataSet)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.departmentBindingSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.countryBindingSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.fPartnerClientNoPartnerBindingSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.departmentMobilChannelBindingSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.departmentEmailChannelBindingSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.partnerClientNoBindingSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.paymentBindingSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.priceTypeBindingSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.clientNoBindingSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.SystemDefaultBindingSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.channelBindingSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.avatarCategoryBindingSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.categoryBindingSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.departmentHonlapChannelBindingSource)).BeginInit();
      this.SuspendLayout();
      // 
      // FunctionPanel
      // 
      resources.ApplyResources(this.FunctionPanel, "FunctionPanel");
      // 
      // DataPanel
      // 
      resources.ApplyResources(this.DataPanel, "DataPanel");
      this.DataPanel.Controls.Add(this.ClientNoTextEdit);
      this.DataPanel.Controls.Add(this.ClientNoLabel);
      this.DataPanel.Controls.Add(this.honlapTextEdit);
      this.DataPanel.Controls.Add(this.honlapLabel);
      this.DataPanel.Controls.Add(this.categiryLinkLabel);
      this.DataPanel.Controls.Add(this.categoryCombo);
      this.DataPanel.Controls.Add(this.SmsChannelTextEdit);
      this.DataPanel.Controls.Add(this.EmailChannelTextEdit);
      this.DataPanel.Controls.Add(this.SmsChannelLabel);
      this.DataPanel.Controls.Add(this.EmailChannelLabel);
      this.DataPanel.Controls.Add(this.nameLabel);
      this.DataPanel.Controls.Add(this.nameTextEdit);
      this.DataPanel.Controls.Add(this.realCountryIdLabel);
      this.DataPanel.Controls.Add(this.realCountryIdCComboBox);
      this.DataPanel.Controls.Add(this.realZipLabel);
      this.DataPanel.Controls.Add(this.realZipTextEdit);
      this.DataPanel.Controls.Add(this.realCityLabel);
      this.DataPanel.Controls.Add(this.realCityTextEdit);
      this.DataPanel.Controls.Add(this.realStreetLabel);
      this.DataPanel.Controls.Add(this.realStreetTextEdit);
      // 
      // ButtonsPanel
      // 
      resources.ApplyResources(this.ButtonsPanel, "ButtonsPanel");
      // 
      // CancelBtn
      // 
      resources.ApplyResources(this.CancelBtn, "CancelBtn");
      // 
      // OkBtn
      // 
      resources.ApplyResources(this.OkBtn, "OkBtn");
      // 
      // FunctionSeparatorPanel
      // 
      resources.ApplyResources(this.FunctionSeparatorPanel, "FunctionSeparatorPanel");
      // 
      // MainPanel
      // 
      resources.ApplyResources(this.MainPanel, "MainPanel");
      // 
      // nameLabel
      // 
      resources.ApplyResources(this.nameLabel, "nameLabel");
      this.nameLabel.Name = "nameLabel";
      // 
      // realCountryIdLabel
      // 
      resources.ApplyResources(this.realCountryIdLabel, "realCountryIdLabel");
      this.realCountryIdLabel.LinkStyle = true;
      this.realCountryIdLabel.Name = "realCountryIdLabel";
      this.realCountryIdLabel.Click += new System.EventHandler(this.realCountryIdLabel_Click);
      // 
      // realStreetLabel
      // 
      resources.ApplyResources(this.realStreetLabel, "realStreetLabel");
      this.realStreetLabel.Name = "realStreetLabel";
      // 
      // realCityLabel
      // 
      resources.ApplyResources(this.realCityLabel, "realCityLabel");
      this.realCityLabel.Name = "realCityLabel";
      // 
      // realZipLabel
      // 
      resources.ApplyResources(this.realZipLabel, "realZipLabel");
      this.realZipLabel.Name = "realZipLabel";
      // 
      // nameTextEdit
      // 
      this.nameTextEdit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
      this.nameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.partnerBindingSource, "Name", true));
      this.nameTextEdit.GrayText = "Partner neve";
      resources.ApplyResources(this.nameTextEdit, "nameTextEdit");
      this.nameTextEdit.Name = "nameTextEdit";
      // 
      // partnerBindingSource
      // 
      this.partnerBindingSource.DataMember = "Partner";
      this.partnerBindingSource.DataSource = this.miniPartnerDataSet;
      // 
      // miniPartnerDataSet
      // 
      this.miniPartnerDataSet.DataSetName = "MiniPartnerDataSet";
      this.miniPartnerDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
      // 
      // departmentBindingSource
      // 
      this.departmentBindingSource.DataMember = "fDepartmentPartner";
      this.departmentBindingSource.DataSource = this.partnerBindingSource;
      // 
      // realCountryIdCComboBox
      // 
      this.realCountryIdCComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
      this.realCountryIdCComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.realCountryIdCComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.departmentBindingSource, "RealCountryId", true));
      this.realCountryIdCComboBox.DataSource = this.countryBindingSource;
      this.realCountryIdCComboBox.DisplayMember = "Name";
      this.realCountryIdCComboBox.FormattingEnabled = true;
      resources.ApplyResources(this.realCountryIdCComboBox, "realCountryIdCComboBox");
      this.realCountryIdCComboBox.Name = "realCountryIdCComboBox";
      this.realCountryIdCComboBox.ValueMember = "Id";
      // 
      // countryBindingSource
      // 
      this.countryBindingSource.DataMember = "Country";
      this.countryBindingSource.DataSource = this.miniPartnerDataSet;
      // 
      // realStreetTextEdit
      // 
      this.realStreetTextEdit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
      this.realStreetTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.departmentBindingSource, "RealStreet", true));
      resources.ApplyResources(this.realStreetTextEdit, "realStreetTextEdit");
      this.realStreetTextEdit.Name = "realStreetTextEdit";
      // 
      // realCityTextEdit
      // 
      this.realCityTextEdit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
      this.realCityTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.departmentBindingSource, "RealCity", true));
      resources.ApplyResources(this.realCityTextEdit, "realCityTextEdit");
      this.realCityTextEdit.Name = "realCityTextEdit";
      // 
      // realZipTextEdit
      // 
      this.realZipTextEdit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
      this.realZipTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.departmentBindingSource, "RealZip", true));
      resources.ApplyResources(this.realZipTextEdit, "realZipTextEdit");
      this.realZipTextEdit.Name = "realZipTextEdit";
      this.realZipTextEdit.EditLookup += new System.EventHandler(this.realZipTextEdit_EditLookup);
      // 
      // fPartnerClientNoPartnerBindingSource
      // 
      this.fPartnerClientNoPartnerBindingSource.DataMember = "fPartnerClientNoPartner";
      this.fPartnerClientNoPartnerBindingSource.DataSource = this.partnerBindingSource;
      // 
      // EmailChannelLabel
      // 
      resources.ApplyResources(this.EmailChannelLabel, "EmailChannelLabel");
      this.EmailChannelLabel.Name = "EmailChannelLabel";
      // 
      // SmsChannelLabel
      // 
      resources.ApplyResources(this.SmsChannelLabel, "SmsChannelLabel");
      this.SmsChannelLabel.Name = "SmsChannelLabel";
      // 
      // EmailChannelTextEdit
      // 
      this.EmailChannelTextEdit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
      resources.ApplyResources(this.EmailChannelTextEdit, "EmailChannelTextEdit");
      this.EmailChannelTextEdit.Name = "EmailChannelTextEdit";
      // 
      // SmsChannelTextEdit
      // 
      this.SmsChannelTextEdit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
      resources.ApplyResources(this.SmsChannelTextEdit, "SmsChannelTextEdit");
      this.SmsChannelTextEdit.Name = "SmsChannelTextEdit";
      // 
      // departmentMobilChannelBindingSource
      // 
      this.departmentMobilChannelBindingSource.DataMember = "DepartmentMobilChannel";
      this.departmentMobilChannelBindingSource.DataSource = this.miniPartnerDataSet;
      // 
      // departmentEmailChannelBindingSource
      // 
      this.departmentEmailChannelBindingSource.DataMember = "DepartmentEmailChannel";
      this.departmentEmailChannelBindingSource.DataSource = this.miniPartnerDataSet;
      // 
      // partnerClientNoBindingSource
      // 
      this.partnerClientNoBindingSource.DataMember = "PartnerClientNo";
      this.partnerClientNoBindingSource.DataSource = this.miniPartnerDataSet;
      // 
      // partnerTableAdapter
      // 
      this.partnerTableAdapter.ClearBeforeFill = true;
      // 
      // tableAdapterManager
      // 
      this.tableAdapterManager.AvatarCategoryTableAdapter = null;
      this.tableAdapterManager.BackupDataSetBeforeUpdate = false;
      this.tableAdapterManager.DepartmentEmailChannelTableAdapter = null;
      this.tableAdapterManager.DepartmentHonlapChannelTableAdapter = null;
      this.tableAdapterManager.DepartmentMobilChannelTableAdapter = null;
      this.tableAdapterManager.DepartmentTableAdapter = this.departmentTableAdapter;
      this.tableAdapterManager.PartnerClientNoTableAdapter = null;
      this.tableAdapterManager.PartnerTableAdapter = this.partnerTableAdapter;
      this.tableAdapterManager.UpdateOrder = Partner.MiniPartnerDataSetTableAdapters.TableAdapterManager.UpdateOrderOption.InsertUpdateDelete;
      // 
      // departmentTableAdapter
      // 
      this.departmentTableAdapter.ClearBeforeFill = true;
      // 
      // countryTableAdapter
      // 
      this.countryTableAdapter.ClearBeforeFill = true;
      // 
      // paymentBindingSource
      // 
      this.paymentBindingSource.DataMember = "Payment";
      this.paymentBindingSource.DataSource = this.miniPartnerDataSet;
      // 
      // paymentTableAdapter
      // 
      this.paymentTableAdapter.ClearBeforeFill = true;
      // 
      // priceTypeBindingSource
      // 
      this.priceTypeBindingSource.DataMember = "PriceType";
      this.priceTypeBindingSource.DataSource = this.miniPartnerDataSet;
      // 
      // priceTypeTableAdapter
      // 
      this.priceTypeTableAdapter.ClearBeforeFill = true;
      // 
      // clientNoBindingSource
      // 
      this.clientNoBindingSource.DataMember = "ClientNo";
      this.clientNoBindingSource.DataSource = this.miniPartnerDataSet;
      // 
      // partnerClientNoTableAdapter
      // 
      this.partnerClientNoTableAdapter.ClearBeforeFill = true;
      // 
      // clientNoTableAdapter
      // 
      this.clientNoTableAdapter.ClearBeforeFill = true;
      // 
      // SystemDefaultBindingSource
      // 
      this.SystemDefaultBindingSource.DataMember = "SystemDefault";
      this.SystemDefaultBindingSource.DataSource = this.miniPartnerDataSet;
      // 
      // systemDefaultTableAdapter
      // 
      this.systemDefaultTableAdapter.ClearBeforeFill = true;
      // 
      // channelBindingSource
      // 
      this.channelBindingSource.DataMember = "Channel";
      this.channelBindingSource.DataSource = this.miniPartnerDataSet;
      // 
      // channelTableAdapter
      // 
      this.channelTableAdapter.ClearBeforeFill = true;
      // 
      // departmentEmailChannelTableAdapter
      // 
      this.departmentEmailChannelTableAdapter.ClearBeforeFill = true;
      // 
      // departmentMobilChannelTableAdapter
      // 
      this.departmentMobilChannelTableAdapter.ClearBeforeFill = true;
      // 
      // categiryLinkLabel
      // 
      resources.ApplyResources(this.categiryLinkLabel, "categiryLinkLabel");
      this.categiryLinkLabel.LinkStyle = true;
      this.categiryLinkLabel.Name = "categiryLinkLabel";
      this.categiryLinkLabel.Click += new System.EventHandler(this.categiryLinkLabel_Click);
      // 
      // categoryCombo
      // 
      this.categoryCombo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
      this.categoryCombo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.categoryCombo.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.avatarCategoryBindingSource, "CategoryId", true));
      this.categoryCombo.DataSource = this.categoryBindingSource;
      this.categoryCombo.DisplayMember = "Name";
      this.categoryCombo.FormattingEnabled = true;
      resources.ApplyResources(this.categoryCombo, "categoryCombo");
      this.categoryCombo.Name = "categoryCombo";
      this.categoryCombo.ValueMember = "Id";
      // 
      // avatarCategoryBindingSource
      // 
      this.avatarCategoryBindingSource.DataMember = "AvatarCategory";
      this.avatarCategoryBindingSource.DataSource = this.miniPartnerDataSet;
      // 
      // categoryBindingSource
      // 
      this.categoryBindingSource.DataMember = "Category";
      this.categoryBindingSource.DataSource = this.miniPartnerDataSet;
      // 
      // categoryTableAdapter
      // 
      this.categoryTableAdapter.ClearBeforeFill = true;
      // 
      // avatarCategoryTableAdapter
      // 
      this.avatarCategoryTableAdapter.ClearBeforeFill = true;
      // 
      // honlapLabel
      // 
      resources.ApplyResources(this.honlapLabel, "honlapLabel");
      this.honlapLabel.Name = "honlapLabel";
      // 
      // honlapTextEdit
      // 
      this.honlapTextEdit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
      resources.ApplyResources(this.honlapTextEdit, "honlapTextEdit");
      this.honlapTextEdit.Name = "honlapTextEdit";
      // 
      // departmentHonlapChannelBindingSource
      // 
      this.departmentHonlapChannelBindingSource.DataMember = "DepartmentHonlapChannel";
      this.departmentHonlapChannelBindingSource.DataSource = this.miniPartnerDataSet;
      // 
      // departmentHonlapChannelTableAdapter
      // 
      this.departmentHonlapChannelTableAdapter.ClearBeforeFill = true;
      // 
      // ClientNoTextEdit
      // 
      this.ClientNoTextEdit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
      resources.ApplyResources(this.ClientNoTextEdit, "ClientNoTextEdit");
      this.ClientNoTextEdit.Name = "ClientNoTextEdit";
      // 
      // ClientNoLabel
      // 
      resources.ApplyResources(this.ClientNoLabel, "ClientNoLabel");
      this.ClientNoLabel.Name = "ClientNoLabel";
      // 
      // MiniPartnerDialog
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.Name = "MiniPartnerDialog";
      this.Load += new System.EventHandler(this.MiniPartnerDialog_Load);
      this.FunctionPanel.ResumeLayout(false);
      this.DataPanel.ResumeLayout(false);
      this.DataPanel.PerformLayout();
      this.ButtonsPanel.ResumeLayout(false);
      this.MainPanel.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.partnerBindingSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.miniPartnerDataSet)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.departmentBindingSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.countryBindingSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.fPartnerClientNoPartnerBindingSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.departmentMobilChannelBindingSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.departmentEmailChannelBindingSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.partnerClientNoBindingSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.paymentBindingSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.priceTypeBindingSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.clientNoBindingSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.SystemDefaultBindingSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.channelBindingSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.avatarCategoryBindingSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.categoryBindingSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.departmentHonlapChannelBindingSource)).EndInit();
      this.ResumeLayout(false);

    }

    #endregion

    private MiniPartnerDataSet miniPartnerDataSet;
    private System.Windows.Forms.BindingSource partnerBindingSource;
    private Partner.MiniPartnerDataSetTableAdapters.PartnerTableAdapter partnerTableAdapter;
    private Partner.MiniPartnerDataSetTableAdapters.TableAdapterManager tableAdapterManager;
    private Cobra.Custom.TextEdit nameTextEdit;
    private Partner.MiniPartnerDataSetTableAdapters.DepartmentTableAdapter departmentTableAdapter;
    private System.Windows.Forms.BindingSource departmentBindingSource;
    private Partner.MiniPartnerDataSetTableAdapters.CountryTableAdapter countryTableAdapter;
    private Cobra.Custom.CComboBox realCountryIdCComboBox;
    private Cobra.Custom.TextEdit realStreetTextEdit;
    private Cobra.Custom.TextEdit realCityTextEdit;
    private Cobra.Custom.TextEdit realZipTextEdit;
    private System.Windows.Forms.BindingSource countryBindingSource;
    private Cobra.Custom.CLabel nameLabel;
    private Cobra.Custom.CLabel realCountryIdLabel;
    private Cobra.Custom.CLabel realZipLabel;
    private Cobra.Custom.CLabel realCityLabel;
    private Cobra.Custom.CLabel realStreetLabel;
    private Partner.MiniPartnerDataSetTableAdapters.PaymentTableAdapter paymentTableAdapter;
    private System.Windows.Forms.BindingSource paymentBindingSource;
    private Partner.MiniPartnerDataSetTableAdapters.PriceTypeTableAdapter priceTypeTableAdapter;
    private System.Windows.Forms.BindingSource priceTypeBindingSource;
    private System.Windows.Forms.BindingSource partnerClientNoBindingSource;
    private Partner.MiniPartnerDataSetTableAdapters.PartnerClientNoTableAdapter partnerClientNoTableAdapter;
    private System.Windows.Forms.BindingSource clientNoBindingSource;
    private Partner.MiniPartnerDataSetTableAdapters.ClientNoTableAdapter clientNoTableAdapter;
    private System.Windows.Forms.BindingSource fPartnerClientNoPartnerBindingSource;
    private System.Windows.Forms.BindingSource SystemDefaultBindingSource;
    private Partner.MiniPartnerDataSetTableAdapters.SystemDefaultTableAdapter systemDefaultTableAdapter;
    private Cobra.Custom.TextEdit SmsChannelTextEdit;
    private Cobra.Custom.TextEdit EmailChannelTextEdit;
    private System.Windows.Forms.Label SmsChannelLabel;
    private System.Windows.Forms.Label EmailChannelLabel;
    private System.Windows.Forms.BindingSource channelBindingSource;
    private Partner.MiniPartnerDataSetTableAdapters.ChannelTableAdapter channelTableAdapter;
    private System.Windows.Forms.BindingSource departmentEmailChannelBindingSource;
    private Partner.MiniPartnerDataSetTableAdapters.DepartmentEmailChannelTableAdapter departmentEmailChannelTableAdapter;
    private System.Windows.Forms.BindingSource departmentMobilChannelBindingSource;
    private Partner.MiniPartnerDataSetTableAdapters.DepartmentMobilChannelTableAdapter departmentMobilChannelTableAdapter;
    private Cobra.Custom.CLabel categiryLinkLabel;
    private Cobra.Custom.CComboBox categoryCombo;
    private System.Windows.Forms.BindingSource categoryBindingSource;
    private Partner.MiniPartnerDataSetTableAdapters.CategoryTableAdapter categoryTableAdapter;
    private System.Windows.Forms.BindingSource avatarCategoryBindingSource;
    private Partner.MiniPartnerDataSetTableAdapters.AvatarCategoryTableAdapter avatarCategoryTableAdapter;
    private Cobra.Custom.TextEdit honlapTextEdit;
    private System.Windows.Forms.Label honlapLabel;
    private System.Windows.Forms.BindingSource departmentHonlapChannelBindingSource;
    private Partner.MiniPartnerDataSetTableAdapters.DepartmentHonlapChannelTableAdapter departmentHonlapChannelTableAdapter;
    private Cobra.Custom.TextEdit ClientNoTextEdit;
    private System.Windows.Forms.Label ClientNoLabel;
  }
}
