namespace Partner {
    using System;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using System.ComponentModel;
    using System.Collections.Generic;
    using Cobra.Config;
    using Cobra.Context;
    using Cobra.Base;
    using Cobra.Conto.Common;
    using Cobra.Conto.Firm;
    using Cobra.Conto.Partner;
    using Cobra.Conto.Frame;
    using Cobra.Conto.Link;
    using Cobra.Conto.Login;
    using Cobra.Conto.Data;
    using Cobra.Conto.Standard;
    using Cobra.Conto.Report;
    using Cobra.Profile;
    using Cobra.Custom;
    using Cobra.Util;
    using Clicxoft.Util;

    public partial class CRMDialog: BaseForm {
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle15 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle16 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle17 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle18 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle19 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle20 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle21 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle22 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle23 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle24 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle25 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle26 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle27 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle28 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle29 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle30 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle31 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle32 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle33 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle34 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle35 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle36 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle37 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle38 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle39 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle40 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle41 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle42 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle43 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle44 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle45 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle46 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle47 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle48 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle49 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle50 = new DataGridViewCellStyle();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.browserGroupBox = new System.Windows.Forms.GroupBox();
            this.SepPanel = new System.Windows.Forms.Panel();
            this.Browser = new Cobra.Custom.CBrowserGrid();
            this.partnerNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idPartnerColumn = new Cobra.Custom.IdentityColumn();
            this.avatarIdColumn = new Cobra.Custom.IdentityColumn();
            this.partnerBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.cRMDialogDataSet = new Partner.CRMDialogDataSet();
            this.browserToolStrip1 = new Cobra.Custom.BrowserToolStrip();
            this.filterPanel = new System.Windows.Forms.Panel();
            this.addressFilterEdit = new Cobra.Custom.TextEdit();
            this.addressFilterTypeCombo = new Cobra.Custom.FComboBox();
            this.addressFilterLabel = new Cobra.Custom.CLabel();
            this.categoryFilterCombo = new Cobra.Custom.CComboBox();
            this.categoryLookupBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.categoryFilterLabel = new Cobra.Custom.CLabel();
            this.nameFilterLabel = new Cobra.Custom.CLabel();
            this.nameFilterEdit = new Cobra.Custom.TextEdit();
            this.nameFilterTypeCombo = new Cobra.Custom.FComboBox();
            this.tabcontrolGroupBox = new System.Windows.Forms.GroupBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.contactPage = new System.Windows.Forms.TabPage();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.identGroupBox = new System.Windows.Forms.GroupBox();
            this.identBrowser = new Cobra.Custom.CBrowserGrid();
            this.típusDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.értékDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.partnerIdDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.partnerClientNoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.panel7 = new System.Windows.Forms.Panel();
            this.channelGroupBox = new System.Windows.Forms.GroupBox();
            this.communicationBrowser = new Cobra.Custom.CBrowserGrid();
            this.channelNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.channelValueDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.partnerIdColumnx = new Cobra.Custom.IdentityColumn();
            this.departmentIdColumnx = new Cobra.Custom.IdentityColumn();
            this.departmentChannelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.categoryGroupBox = new System.Windows.Forms.GroupBox();
            this.categoryBrowser = new Cobra.Custom.CBrowserGrid();
            this.nameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.categoryBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.panel8 = new System.Windows.Forms.Panel();
            this.contactGroupBox = new System.Windows.Forms.GroupBox();
            this.contactBrowser = new Cobra.Custom.CBrowserGrid();
            this.contactNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.titleDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.departmentContactBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.extraDataPage = new System.Windows.Forms.TabPage();
            this.extraDataPanel = new System.Windows.Forms.Panel();
            this.extraDataControl = new Clicxoft.Util.ExtraDataControl();
            this.attachementPage = new System.Windows.Forms.TabPage();
            this.attachments = new Cobra.Conto.Link.AttachmentsControl();
            this.eventPage = new System.Windows.Forms.TabPage();
            this.eventBrowser = new Cobra.Custom.CBrowserGrid();
            this.eventDateDataGridViewTextBoxColumn = new Cobra.Custom.DateColumn();
            this.typeNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.partnerEventNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idEventColumn = new Cobra.Custom.IdentityColumn();
            this.partnerIdDataGridViewTextBoxColumn = new Cobra.Custom.IdentityColumn();
            this.partnerEventBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.eventNotePanel = new System.Windows.Forms.Panel();
            this.descriptionLabel = new System.Windows.Forms.Label();
            this.eventDescriptionTextBox = new System.Windows.Forms.TextBox();
            this.todoPage = new System.Windows.Forms.TabPage();
            this.todoBrowser = new Cobra.Custom.CBrowserGrid();
            this.todoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.deadLineDataGridViewTextBoxColumn = new Cobra.Custom.DateColumn();
            this.periodTypeColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dayOfPeriodDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isClosedDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.idDataGridViewTextBoxColumn3 = new Cobra.Custom.IdentityColumn();
            this.partnerIdDataGridViewTextBoxColumn2 = new Cobra.Custom.IdentityColumn();
            this.partnerTodoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.panel12 = new System.Windows.Forms.Panel();
            this.browserToolStrip2 = new Cobra.Custom.BrowserToolStrip();
            this.relatedEventBtn = new System.Windows.Forms.ToolStripButton();
            this.panel11 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.contractBrowser = new Cobra.Custom.CBrowserGrid();
            this.voucherNumDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.voucherDateDataGridViewTextBoxColumn = new Cobra.Custom.DateColumn();
            this.nameDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.subjectColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.responsibleUserDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.projectIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.processStatusDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idContractColumn = new Cobra.Custom.IdentityColumn();
            this.avatarIdDataGridViewTextBoxColumn = new Cobra.Custom.IdentityColumn();
            this.contractBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel9 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.contractNoteTextBox = new System.Windows.Forms.TextBox();
            this.browserToolStrip3 = new Cobra.Custom.BrowserToolStrip();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.debitBrowser = new Cobra.Custom.CBrowserGrid();
            this.identifierDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nameDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.debitAmountDataGridViewTextBoxColumn = new Cobra.Custom.DecimalColumn();
            this.paymentDeadlineDataGridViewTextBoxColumn = new Cobra.Custom.DateColumn();
            this.statusNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.debitManagementBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.panel6 = new System.Windows.Forms.Panel();
            this.browserToolStrip7 = new Cobra.Custom.BrowserToolStrip();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.taskBrowser = new Cobra.Custom.CBrowserGrid();
            this.nameDataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.voucherNumDataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.taskNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.planedDeadlineDataGridViewTextBoxColumn = new Cobra.Custom.DateColumn();
            this.processStatusTaskColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.isClosedDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.idDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.typeIdColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.xTaskBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.invoiceBrowser = new Cobra.Custom.CBrowserGrid();
            this.invoiceBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.panel5 = new System.Windows.Forms.Panel();
            this.browserToolStrip6 = new Cobra.Custom.BrowserToolStrip();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.worksheetBrowser = new Cobra.Custom.CBrowserGrid();
            this.voucherDateDataGridViewTextBoxColumn1 = new Cobra.Custom.DateColumn();
            this.voucherNumDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.productTypexColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.processStatusColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.invoiceVouchernumDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idServiceColumn = new Cobra.Custom.IdentityColumn();
            this.serviceWorksheetBrowserBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.panel4 = new System.Windows.Forms.Panel();
            this.browserToolStrip5 = new Cobra.Custom.BrowserToolStrip();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.docuBrowser = new Cobra.Custom.CBrowserGrid();
            this.referenceDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.directionDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.referNrDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.registrarTimeDataGridViewTextBoxColumn = new Cobra.Custom.DateColumn();
            this.subjectDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idregistrarColumn = new Cobra.Custom.IdentityColumn();
            this.avatarIdregistrarColumn = new Cobra.Custom.IdentityColumn();
            this.registrarBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.rgistrarNoteTextBox = new System.Windows.Forms.TextBox();
            this.browserToolStrip4 = new Cobra.Custom.BrowserToolStrip();
            this.tabPage9 = new System.Windows.Forms.TabPage();
            this.leasingBrowser = new Cobra.Custom.CBrowserGrid();
            this.projectDateColumn = new Cobra.Custom.DateColumn();
            this.voucherNumColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nameDataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.startDateColumn = new Cobra.Custom.DateColumn();
            this.endDateColumn = new Cobra.Custom.DateColumn();
            this.idDataGridViewTextBoxColumn5 = new Cobra.Custom.IdentityColumn();
            this.leasingBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.panel15 = new System.Windows.Forms.Panel();
            this.panel14 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.leasingNoteTextBox = new System.Windows.Forms.TextBox();
            this.tabPage10 = new System.Windows.Forms.TabPage();
            this.salesBrowser = new Cobra.Custom.CBrowserGrid();
            this.voucherNumDataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dateDataGridViewTextBoxColumn = new Cobra.Custom.DateColumn();
            this.subjectDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.valueDataGridViewTextBoxColumn = new Cobra.Custom.DecimalColumn();
            this.idDataGridViewTextBoxColumn4 = new Cobra.Custom.IdentityColumn();
            this.salesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.panel16 = new System.Windows.Forms.Panel();
            this.panel13 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.salesDescriptionTextBox = new System.Windows.Forms.TextBox();
            this.partnerGroupBox = new System.Windows.Forms.GroupBox();
            this.partnerAddressTextLabel = new System.Windows.Forms.Label();
            this.partnerNameTextLabel = new System.Windows.Forms.Label();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.partnerEventTableAdapter = new Partner.CRMDialogDataSetTableAdapters.PartnerEventTableAdapter();
            this.partnerTableAdapter = new Partner.CRMDialogDataSetTableAdapters.PartnerTableAdapter();
            this.partnerClientNoTableAdapter = new Partner.CRMDialogDataSetTableAdapters.PartnerClientNoTableAdapter();
            this.categoryTableAdapter = new Partner.CRMDialogDataSetTableAdapters.CategoryTableAdapter();
            this.departmentContactTableAdapter = new Partner.CRMDialogDataSetTableAdapters.DepartmentContactTableAdapter();
            this.departmentChannelTableAdapter = new Partner.CRMDialogDataSetTableAdapters.DepartmentChannelTableAdapter();
            this.categoryLookupTableAdapter = new Partner.CRMDialogDataSetTableAdapters.CategoryLookupTableAdapter();
            this.contractTableAdapter = new Partner.CRMDialogDataSetTableAdapters.ContractTableAdapter();
            this.registrarTableAdapter = new Partner.CRMDialogDataSetTableAdapters.RegistrarTableAdapter();
            this.clicxoftDatabaseRevisonBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.clicxoftDatabaseRevisonTableAdapter = new Partner.CRMDialogDataSetTableAdapters.ClicxoftDatabaseRevisonTableAdapter();
            this.serviceWorksheetBrowserTableAdapter = new Partner.CRMDialogDataSetTableAdapters.ServiceWorksheetBrowserTableAdapter();
            this.invoiceTableAdapter = new Partner.CRMDialogDataSetTableAdapters.InvoiceTableAdapter();
            this.debitManagementTableAdapter = new Partner.CRMDialogDataSetTableAdapters.DebitManagementTableAdapter();
            this.xTaskTableAdapter = new Partner.CRMDialogDataSetTableAdapters.XTaskTableAdapter();
            this.partnerTodoTableAdapter = new Partner.CRMDialogDataSetTableAdapters.PartnerTodoTableAdapter();
            this.salesTableAdapter = new Partner.CRMDialogDataSetTableAdapters.SalesTableAdapter();
            this.leasingTableAdapter = new Partner.CRMDialogDataSetTableAdapters.LeasingTableAdapter();
            this.invoiceFileNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.invoiceDateDataGridViewTextBoxColumn = new Cobra.Custom.DateColumn();
            this.voucherNumDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.currencyIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.paymentNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.totalDataGridViewTextBoxColumn = new Cobra.Custom.DecimalColumn();
            this.paidAmountDataGridViewTextBoxColumn = new Cobra.Custom.DecimalColumn();
            this.remainAmountDataGridViewTextBoxColumn = new Cobra.Custom.DecimalColumn();
            this.idDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MainPanel.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.browserGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Browser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.partnerBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRMDialogDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.browserToolStrip1)).BeginInit();
            this.filterPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.categoryLookupBindingSource)).BeginInit();
            this.tabcontrolGroupBox.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.contactPage.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.identGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.identBrowser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.partnerClientNoBindingSource)).BeginInit();
            this.channelGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.communicationBrowser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.departmentChannelBindingSource)).BeginInit();
            this.categoryGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.categoryBrowser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.categoryBindingSource)).BeginInit();
            this.contactGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.contactBrowser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.departmentContactBindingSource)).BeginInit();
            this.extraDataPage.SuspendLayout();
            this.extraDataPanel.SuspendLayout();
            this.attachementPage.SuspendLayout();
            this.eventPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eventBrowser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.partnerEventBindingSource)).BeginInit();
            this.eventNotePanel.SuspendLayout();
            this.todoPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.todoBrowser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.partnerTodoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.browserToolStrip2)).BeginInit();
            this.browserToolStrip2.SuspendLayout();
            this.panel11.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.contractBrowser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.contractBindingSource)).BeginInit();
            this.panel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.browserToolStrip3)).BeginInit();
            this.tabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.debitBrowser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.debitManagementBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.browserToolStrip7)).BeginInit();
            this.tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.taskBrowser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xTaskBindingSource)).BeginInit();
            this.tabPage6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.invoiceBrowser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.invoiceBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.browserToolStrip6)).BeginInit();
            this.tabPage7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.worksheetBrowser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.serviceWorksheetBrowserBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.browserToolStrip5)).BeginInit();
            this.tabPage8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.docuBrowser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.registrarBindingSource)).BeginInit();
            this.panel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.browserToolStrip4)).BeginInit();
            this.tabPage9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.leasingBrowser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leasingBindingSource)).BeginInit();
            this.panel14.SuspendLayout();
            this.tabPage10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.salesBrowser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.salesBindingSource)).BeginInit();
            this.panel13.SuspendLayout();
            this.partnerGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.clicxoftDatabaseRevisonBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // MainPanel
            // 
            this.MainPanel.Controls.Add(this.splitContainer1);
            this.MainPanel.Size = new System.Drawing.Size(992, 611);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.browserGroupBox);
            this.splitContainer1.Panel1.Padding = new System.Windows.Forms.Padding(6, 0, 3, 6);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.tabcontrolGroupBox);
            this.splitContainer1.Panel2.Controls.Add(this.partnerGroupBox);
            this.splitContainer1.Panel2.Padding = new System.Windows.Forms.Padding(3, 0, 6, 6);
            this.splitContainer1.Size = new System.Drawing.Size(992, 611);
            this.splitContainer1.SplitterDistance = 289;
            this.splitContainer1.TabIndex = 0;
            // 
            // browserGroupBox
            // 
            this.browserGroupBox.Controls.Add(this.SepPanel);
            this.browserGroupBox.Controls.Add(this.Browser);
            this.browserGroupBox.Controls.Add(this.browserToolStrip1);
            this.browserGroupBox.Controls.Add(this.filterPanel);
            this.browserGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.browserGroupBox.Location = new System.Drawing.Point(6, 0);
            this.browserGroupBox.Name = "browserGroupBox";
            this.browserGroupBox.Size = new System.Drawing.Size(280, 605);
            this.browserGroupBox.TabIndex = 0;
            this.browserGroupBox.TabStop = false;
            // 
            // SepPanel
            // 
            this.SepPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(172)))), ((int)(((byte)(150)))));
            this.SepPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.SepPanel.Location = new System.Drawing.Point(3, 486);
            this.SepPanel.Name = "SepPanel";
            this.SepPanel.Size = new System.Drawing.Size(274, 1);
            this.SepPanel.TabIndex = 57;
            // 
            // Browser
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(232)))), ((int)(((byte)(216)))));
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
            this.partnerNameDataGridViewTextBoxColumn,
            this.idPartnerColumn,
            this.avatarIdColumn});
            this.Browser.DataSource = this.partnerBindingSource;
            this.Browser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Browser.Location = new System.Drawing.Point(3, 17);
            this.Browser.MultiSelect = false;
            this.Browser.Name = "Browser";
            this.Browser.ShowDelete = false;
            this.Browser.ShowInsert = false;
            this.Browser.Size = new System.Drawing.Size(274, 470);
            this.Browser.TabIndex = 56;
            this.Browser.RecOpenCommand += new System.EventHandler(this.Browser_RecOpenCommand);
            this.Browser.RecRefreshCommand += new System.EventHandler(this.Browser_RecRefreshCommand);
            this.Browser.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Browser_CellClick);
            // 
            // partnerNameDataGridViewTextBoxColumn
            // 
            this.partnerNameDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.partnerNameDataGridViewTextBoxColumn.DataPropertyName = "PartnerName";
            this.partnerNameDataGridViewTextBoxColumn.HeaderText = "Partner";
            this.partnerNameDataGridViewTextBoxColumn.Name = "partnerNameDataGridViewTextBoxColumn";
            // 
            // idPartnerColumn
            // 
            this.idPartnerColumn.DataPropertyName = "PartnerId";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.idPartnerColumn.DefaultCellStyle = dataGridViewCellStyle3;
            this.idPartnerColumn.HeaderText = "PartnerId";
            this.idPartnerColumn.Name = "idPartnerColumn";
            this.idPartnerColumn.ReadOnly = true;
            this.idPartnerColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.idPartnerColumn.Visible = false;
            this.idPartnerColumn.Width = 35;
            // 
            // avatarIdColumn
            // 
            this.avatarIdColumn.DataPropertyName = "AvatarId";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.avatarIdColumn.DefaultCellStyle = dataGridViewCellStyle4;
            this.avatarIdColumn.HeaderText = "AvatarId";
            this.avatarIdColumn.Name = "avatarIdColumn";
            this.avatarIdColumn.Visible = false;
            this.avatarIdColumn.Width = 35;
            // 
            // partnerBindingSource
            // 
            this.partnerBindingSource.DataMember = "Partner";
            this.partnerBindingSource.DataSource = this.cRMDialogDataSet;
            // 
            // cRMDialogDataSet
            // 
            this.cRMDialogDataSet.DataSetName = "CRMDialogDataSet";
            this.cRMDialogDataSet.EnforceConstraints = false;
            this.cRMDialogDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // browserToolStrip1
            // 
            this.browserToolStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(247)))), ((int)(((byte)(242)))));
            this.browserToolStrip1.BrowserGrid = this.Browser;
            this.browserToolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.browserToolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.browserToolStrip1.Location = new System.Drawing.Point(3, 487);
            this.browserToolStrip1.Name = "browserToolStrip1";
            this.browserToolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.browserToolStrip1.Size = new System.Drawing.Size(274, 25);
            this.browserToolStrip1.TabIndex = 54;
            this.browserToolStrip1.Text = "browserToolStrip1";
            // 
            // filterPanel
            // 
            this.filterPanel.Controls.Add(this.addressFilterEdit);
            this.filterPanel.Controls.Add(this.addressFilterTypeCombo);
            this.filterPanel.Controls.Add(this.addressFilterLabel);
            this.filterPanel.Controls.Add(this.categoryFilterCombo);
            this.filterPanel.Controls.Add(this.categoryFilterLabel);
            this.filterPanel.Controls.Add(this.nameFilterLabel);
            this.filterPanel.Controls.Add(this.nameFilterEdit);
            this.filterPanel.Controls.Add(this.nameFilterTypeCombo);
            this.filterPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.filterPanel.Location = new System.Drawing.Point(3, 512);
            this.filterPanel.Name = "filterPanel";
            this.filterPanel.Size = new System.Drawing.Size(274, 90);
            this.filterPanel.TabIndex = 55;
            // 
            // addressFilterEdit
            // 
            this.addressFilterEdit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.addressFilterEdit.Location = new System.Drawing.Point(130, 35);
            this.addressFilterEdit.Name = "addressFilterEdit";
            this.addressFilterEdit.Size = new System.Drawing.Size(136, 21);
            this.addressFilterEdit.TabIndex = 64;
            // 
            // addressFilterTypeCombo
            // 
            this.addressFilterTypeCombo.Location = new System.Drawing.Point(41, 35);
            this.addressFilterTypeCombo.Name = "addressFilterTypeCombo";
            this.addressFilterTypeCombo.Size = new System.Drawing.Size(83, 21);
            this.addressFilterTypeCombo.TabIndex = 63;
            // 
            // addressFilterLabel
            // 
            this.addressFilterLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.addressFilterLabel.Location = new System.Drawing.Point(7, 40);
            this.addressFilterLabel.Name = "addressFilterLabel";
            this.addressFilterLabel.Size = new System.Drawing.Size(28, 13);
            this.addressFilterLabel.TabIndex = 62;
            this.addressFilterLabel.Text = "Cím:";
            // 
            // categoryFilterCombo
            // 
            this.categoryFilterCombo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.categoryFilterCombo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.categoryFilterCombo.DataSource = this.categoryLookupBindingSource;
            this.categoryFilterCombo.DisplayMember = "Name";
            this.categoryFilterCombo.FormattingEnabled = true;
            this.categoryFilterCombo.Location = new System.Drawing.Point(68, 62);
            this.categoryFilterCombo.Name = "categoryFilterCombo";
            this.categoryFilterCombo.Size = new System.Drawing.Size(198, 21);
            this.categoryFilterCombo.TabIndex = 61;
            this.categoryFilterCombo.ValueMember = "Id";
            // 
            // categoryLookupBindingSource
            // 
            this.categoryLookupBindingSource.DataMember = "CategoryLookup";
            this.categoryLookupBindingSource.DataSource = this.cRMDialogDataSet;
            // 
            // categoryFilterLabel
            // 
            this.categoryFilterLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.categoryFilterLabel.Location = new System.Drawing.Point(7, 63);
            this.categoryFilterLabel.Name = "categoryFilterLabel";
            this.categoryFilterLabel.Size = new System.Drawing.Size(57, 13);
            this.categoryFilterLabel.TabIndex = 60;
            this.categoryFilterLabel.Text = "Kategória:";
            // 
            // nameFilterLabel
            // 
            this.nameFilterLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.nameFilterLabel.Location = new System.Drawing.Point(7, 10);
            this.nameFilterLabel.Name = "nameFilterLabel";
            this.nameFilterLabel.Size = new System.Drawing.Size(30, 13);
            this.nameFilterLabel.TabIndex = 57;
            this.nameFilterLabel.Text = "Név:";
            // 
            // nameFilterEdit
            // 
            this.nameFilterEdit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.nameFilterEdit.Location = new System.Drawing.Point(131, 8);
            this.nameFilterEdit.Name = "nameFilterEdit";
            this.nameFilterEdit.Size = new System.Drawing.Size(135, 21);
            this.nameFilterEdit.TabIndex = 59;
            // 
            // nameFilterTypeCombo
            // 
            this.nameFilterTypeCombo.Location = new System.Drawing.Point(41, 8);
            this.nameFilterTypeCombo.Name = "nameFilterTypeCombo";
            this.nameFilterTypeCombo.Size = new System.Drawing.Size(84, 21);
            this.nameFilterTypeCombo.TabIndex = 58;
            // 
            // tabcontrolGroupBox
            // 
            this.tabcontrolGroupBox.Controls.Add(this.tabControl1);
            this.tabcontrolGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabcontrolGroupBox.Location = new System.Drawing.Point(3, 74);
            this.tabcontrolGroupBox.Name = "tabcontrolGroupBox";
            this.tabcontrolGroupBox.Size = new System.Drawing.Size(690, 531);
            this.tabcontrolGroupBox.TabIndex = 1;
            this.tabcontrolGroupBox.TabStop = false;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(3, 17);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(684, 511);
            this.tabControl1.TabIndex = 59;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.tabControl);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(697, 485);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Közvetlen adatok";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.contactPage);
            this.tabControl.Controls.Add(this.extraDataPage);
            this.tabControl.Controls.Add(this.attachementPage);
            this.tabControl.Controls.Add(this.eventPage);
            this.tabControl.Controls.Add(this.todoPage);
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Location = new System.Drawing.Point(3, 3);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(691, 479);
            this.tabControl.TabIndex = 0;
            // 
            // contactPage
            // 
            this.contactPage.Controls.Add(this.splitContainer2);
            this.contactPage.Location = new System.Drawing.Point(4, 22);
            this.contactPage.Name = "contactPage";
            this.contactPage.Size = new System.Drawing.Size(683, 453);
            this.contactPage.TabIndex = 8;
            this.contactPage.Text = "Kapcsolatok/Azonosítók";
            this.contactPage.UseVisualStyleBackColor = true;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.identGroupBox);
            this.splitContainer2.Panel1.Controls.Add(this.panel7);
            this.splitContainer2.Panel1.Controls.Add(this.channelGroupBox);
            this.splitContainer2.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.categoryGroupBox);
            this.splitContainer2.Panel2.Controls.Add(this.panel8);
            this.splitContainer2.Panel2.Controls.Add(this.contactGroupBox);
            this.splitContainer2.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.splitContainer2.Size = new System.Drawing.Size(683, 453);
            this.splitContainer2.SplitterDistance = 226;
            this.splitContainer2.TabIndex = 0;
            // 
            // identGroupBox
            // 
            this.identGroupBox.Controls.Add(this.identBrowser);
            this.identGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.identGroupBox.Location = new System.Drawing.Point(0, 0);
            this.identGroupBox.Name = "identGroupBox";
            this.identGroupBox.Size = new System.Drawing.Size(327, 226);
            this.identGroupBox.TabIndex = 4;
            this.identGroupBox.TabStop = false;
            this.identGroupBox.Text = "Azonosítók";
            // 
            // identBrowser
            // 
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(232)))), ((int)(((byte)(216)))));
            this.identBrowser.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.identBrowser.AutoGenerateColumns = false;
            this.identBrowser.BackgroundColor = System.Drawing.Color.White;
            this.identBrowser.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Tahoma", 8.25F);
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.identBrowser.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.identBrowser.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.identBrowser.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.típusDataGridViewTextBoxColumn,
            this.értékDataGridViewTextBoxColumn,
            this.partnerIdDataGridViewTextBoxColumn1});
            this.identBrowser.DataSource = this.partnerClientNoBindingSource;
            this.identBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.identBrowser.Location = new System.Drawing.Point(3, 17);
            this.identBrowser.MultiSelect = false;
            this.identBrowser.Name = "identBrowser";
            this.identBrowser.ShowDelete = false;
            this.identBrowser.ShowInsert = false;
            this.identBrowser.Size = new System.Drawing.Size(321, 206);
            this.identBrowser.TabIndex = 57;
            // 
            // típusDataGridViewTextBoxColumn
            // 
            this.típusDataGridViewTextBoxColumn.DataPropertyName = "Típus";
            this.típusDataGridViewTextBoxColumn.HeaderText = "Típus";
            this.típusDataGridViewTextBoxColumn.Name = "típusDataGridViewTextBoxColumn";
            this.típusDataGridViewTextBoxColumn.Width = 150;
            // 
            // értékDataGridViewTextBoxColumn
            // 
            this.értékDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.értékDataGridViewTextBoxColumn.DataPropertyName = "Érték";
            this.értékDataGridViewTextBoxColumn.HeaderText = "Érték";
            this.értékDataGridViewTextBoxColumn.Name = "értékDataGridViewTextBoxColumn";
            // 
            // partnerIdDataGridViewTextBoxColumn1
            // 
            this.partnerIdDataGridViewTextBoxColumn1.DataPropertyName = "PartnerId";
            this.partnerIdDataGridViewTextBoxColumn1.HeaderText = "PartnerId";
            this.partnerIdDataGridViewTextBoxColumn1.Name = "partnerIdDataGridViewTextBoxColumn1";
            this.partnerIdDataGridViewTextBoxColumn1.Visible = false;
            // 
            // partnerClientNoBindingSource
            // 
            this.partnerClientNoBindingSource.DataMember = "PartnerClientNo";
            this.partnerClientNoBindingSource.DataSource = this.cRMDialogDataSet;
            // 
            // panel7
            // 
            this.panel7.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel7.Location = new System.Drawing.Point(327, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(6, 226);
            this.panel7.TabIndex = 3;
            // 
            // channelGroupBox
            // 
            this.channelGroupBox.Controls.Add(this.communicationBrowser);
            this.channelGroupBox.Dock = System.Windows.Forms.DockStyle.Right;
            this.channelGroupBox.Location = new System.Drawing.Point(333, 0);
            this.channelGroupBox.Name = "channelGroupBox";
            this.channelGroupBox.Size = new System.Drawing.Size(350, 226);
            this.channelGroupBox.TabIndex = 6;
            this.channelGroupBox.TabStop = false;
            this.channelGroupBox.Text = "Kommunikáció";
            // 
            // communicationBrowser
            // 
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(232)))), ((int)(((byte)(216)))));
            this.communicationBrowser.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle7;
            this.communicationBrowser.AutoGenerateColumns = false;
            this.communicationBrowser.BackgroundColor = System.Drawing.Color.White;
            this.communicationBrowser.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Tahoma", 8.25F);
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.communicationBrowser.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.communicationBrowser.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.communicationBrowser.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.channelNameDataGridViewTextBoxColumn,
            this.channelValueDataGridViewTextBoxColumn,
            this.partnerIdColumnx,
            this.departmentIdColumnx});
            this.communicationBrowser.DataSource = this.departmentChannelBindingSource;
            this.communicationBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.communicationBrowser.Location = new System.Drawing.Point(3, 17);
            this.communicationBrowser.MultiSelect = false;
            this.communicationBrowser.Name = "communicationBrowser";
            this.communicationBrowser.ShowDelete = false;
            this.communicationBrowser.ShowInsert = false;
            this.communicationBrowser.Size = new System.Drawing.Size(344, 206);
            this.communicationBrowser.TabIndex = 58;
            // 
            // channelNameDataGridViewTextBoxColumn
            // 
            this.channelNameDataGridViewTextBoxColumn.DataPropertyName = "ChannelName";
            this.channelNameDataGridViewTextBoxColumn.HeaderText = "Csatorna";
            this.channelNameDataGridViewTextBoxColumn.Name = "channelNameDataGridViewTextBoxColumn";
            this.channelNameDataGridViewTextBoxColumn.Width = 150;
            // 
            // channelValueDataGridViewTextBoxColumn
            // 
            this.channelValueDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.channelValueDataGridViewTextBoxColumn.DataPropertyName = "ChannelValue";
            this.channelValueDataGridViewTextBoxColumn.HeaderText = "Érték";
            this.channelValueDataGridViewTextBoxColumn.Name = "channelValueDataGridViewTextBoxColumn";
            // 
            // partnerIdColumnx
            // 
            this.partnerIdColumnx.DataPropertyName = "PartnerId";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.partnerIdColumnx.DefaultCellStyle = dataGridViewCellStyle9;
            this.partnerIdColumnx.HeaderText = "PartnerId";
            this.partnerIdColumnx.Name = "partnerIdColumnx";
            this.partnerIdColumnx.Visible = false;
            // 
            // departmentIdColumnx
            // 
            this.departmentIdColumnx.DataPropertyName = "DepartmentId";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.departmentIdColumnx.DefaultCellStyle = dataGridViewCellStyle10;
            this.departmentIdColumnx.HeaderText = "DepartmentId";
            this.departmentIdColumnx.Name = "departmentIdColumnx";
            this.departmentIdColumnx.Visible = false;
            // 
            // departmentChannelBindingSource
            // 
            this.departmentChannelBindingSource.DataMember = "DepartmentChannel";
            this.departmentChannelBindingSource.DataSource = this.cRMDialogDataSet;
            // 
            // categoryGroupBox
            // 
            this.categoryGroupBox.Controls.Add(this.categoryBrowser);
            this.categoryGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.categoryGroupBox.Location = new System.Drawing.Point(0, 0);
            this.categoryGroupBox.Name = "categoryGroupBox";
            this.categoryGroupBox.Size = new System.Drawing.Size(327, 223);
            this.categoryGroupBox.TabIndex = 8;
            this.categoryGroupBox.TabStop = false;
            this.categoryGroupBox.Text = "Kategória (besorolás)";
            // 
            // categoryBrowser
            // 
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(232)))), ((int)(((byte)(216)))));
            this.categoryBrowser.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle11;
            this.categoryBrowser.AutoGenerateColumns = false;
            this.categoryBrowser.BackgroundColor = System.Drawing.Color.White;
            this.categoryBrowser.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Tahoma", 8.25F);
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.categoryBrowser.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.categoryBrowser.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.categoryBrowser.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nameDataGridViewTextBoxColumn});
            this.categoryBrowser.DataSource = this.categoryBindingSource;
            this.categoryBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.categoryBrowser.Location = new System.Drawing.Point(3, 17);
            this.categoryBrowser.MultiSelect = false;
            this.categoryBrowser.Name = "categoryBrowser";
            this.categoryBrowser.ShowDelete = false;
            this.categoryBrowser.ShowInsert = false;
            this.categoryBrowser.Size = new System.Drawing.Size(321, 203);
            this.categoryBrowser.TabIndex = 58;
            // 
            // nameDataGridViewTextBoxColumn
            // 
            this.nameDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.nameDataGridViewTextBoxColumn.DataPropertyName = "Name";
            this.nameDataGridViewTextBoxColumn.HeaderText = "Megnevezés";
            this.nameDataGridViewTextBoxColumn.Name = "nameDataGridViewTextBoxColumn";
            // 
            // categoryBindingSource
            // 
            this.categoryBindingSource.DataMember = "Category";
            this.categoryBindingSource.DataSource = this.cRMDialogDataSet;
            // 
            // panel8
            // 
            this.panel8.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel8.Location = new System.Drawing.Point(327, 0);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(6, 223);
            this.panel8.TabIndex = 4;
            // 
            // contactGroupBox
            // 
            this.contactGroupBox.Controls.Add(this.contactBrowser);
            this.contactGroupBox.Dock = System.Windows.Forms.DockStyle.Right;
            this.contactGroupBox.Location = new System.Drawing.Point(333, 0);
            this.contactGroupBox.Name = "contactGroupBox";
            this.contactGroupBox.Size = new System.Drawing.Size(350, 223);
            this.contactGroupBox.TabIndex = 9;
            this.contactGroupBox.TabStop = false;
            this.contactGroupBox.Text = "Kapcsolatok";
            // 
            // contactBrowser
            // 
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(232)))), ((int)(((byte)(216)))));
            this.contactBrowser.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle13;
            this.contactBrowser.AutoGenerateColumns = false;
            this.contactBrowser.BackgroundColor = System.Drawing.Color.White;
            this.contactBrowser.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Tahoma", 8.25F);
            dataGridViewCellStyle14.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.contactBrowser.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle14;
            this.contactBrowser.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.contactBrowser.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.contactNameDataGridViewTextBoxColumn,
            this.titleDataGridViewTextBoxColumn});
            this.contactBrowser.DataSource = this.departmentContactBindingSource;
            this.contactBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.contactBrowser.Location = new System.Drawing.Point(3, 17);
            this.contactBrowser.MultiSelect = false;
            this.contactBrowser.Name = "contactBrowser";
            this.contactBrowser.ShowDelete = false;
            this.contactBrowser.ShowInsert = false;
            this.contactBrowser.Size = new System.Drawing.Size(344, 203);
            this.contactBrowser.TabIndex = 59;
            // 
            // contactNameDataGridViewTextBoxColumn
            // 
            this.contactNameDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.contactNameDataGridViewTextBoxColumn.DataPropertyName = "ContactName";
            this.contactNameDataGridViewTextBoxColumn.HeaderText = "Kontakt személy";
            this.contactNameDataGridViewTextBoxColumn.Name = "contactNameDataGridViewTextBoxColumn";
            // 
            // titleDataGridViewTextBoxColumn
            // 
            this.titleDataGridViewTextBoxColumn.DataPropertyName = "Title";
            this.titleDataGridViewTextBoxColumn.HeaderText = "Beosztás";
            this.titleDataGridViewTextBoxColumn.Name = "titleDataGridViewTextBoxColumn";
            this.titleDataGridViewTextBoxColumn.Width = 200;
            // 
            // departmentContactBindingSource
            // 
            this.departmentContactBindingSource.DataMember = "DepartmentContact";
            this.departmentContactBindingSource.DataSource = this.cRMDialogDataSet;
            // 
            // extraDataPage
            // 
            this.extraDataPage.Controls.Add(this.extraDataPanel);
            this.extraDataPage.Location = new System.Drawing.Point(4, 22);
            this.extraDataPage.Name = "extraDataPage";
            this.extraDataPage.Padding = new System.Windows.Forms.Padding(0, 12, 0, 6);
            this.extraDataPage.Size = new System.Drawing.Size(683, 453);
            this.extraDataPage.TabIndex = 2;
            this.extraDataPage.Text = "Egyedi adatok";
            this.extraDataPage.UseVisualStyleBackColor = true;
            // 
            // extraDataPanel
            // 
            this.extraDataPanel.Controls.Add(this.extraDataControl);
            this.extraDataPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.extraDataPanel.Location = new System.Drawing.Point(0, 12);
            this.extraDataPanel.Name = "extraDataPanel";
            this.extraDataPanel.Size = new System.Drawing.Size(683, 435);
            this.extraDataPanel.TabIndex = 4;
            // 
            // extraDataControl
            // 
            this.extraDataControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.extraDataControl.Location = new System.Drawing.Point(0, 0);
            this.extraDataControl.Name = "extraDataControl";
            this.extraDataControl.Size = new System.Drawing.Size(683, 435);
            this.extraDataControl.TabIndex = 3;
            // 
            // attachementPage
            // 
            this.attachementPage.Controls.Add(this.attachments);
            this.attachementPage.Location = new System.Drawing.Point(4, 22);
            this.attachementPage.Name = "attachementPage";
            this.attachementPage.Padding = new System.Windows.Forms.Padding(3);
            this.attachementPage.Size = new System.Drawing.Size(683, 453);
            this.attachementPage.TabIndex = 1;
            this.attachementPage.Text = "Csatolmányok";
            this.attachementPage.UseVisualStyleBackColor = true;
            // 
            // attachments
            // 
            this.attachments.AllowDrop = true;
            this.attachments.Dock = System.Windows.Forms.DockStyle.Fill;
            this.attachments.Location = new System.Drawing.Point(3, 3);
            this.attachments.Name = "attachments";
            this.attachments.ReadOnly = true;
            this.attachments.Size = new System.Drawing.Size(677, 447);
            this.attachments.TabIndex = 1;
            // 
            // eventPage
            // 
            this.eventPage.Controls.Add(this.eventBrowser);
            this.eventPage.Controls.Add(this.panel1);
            this.eventPage.Controls.Add(this.eventNotePanel);
            this.eventPage.Location = new System.Drawing.Point(4, 22);
            this.eventPage.Name = "eventPage";
            this.eventPage.Padding = new System.Windows.Forms.Padding(3);
            this.eventPage.Size = new System.Drawing.Size(683, 453);
            this.eventPage.TabIndex = 0;
            this.eventPage.Text = "Események";
            this.eventPage.UseVisualStyleBackColor = true;
            // 
            // eventBrowser
            // 
            dataGridViewCellStyle15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(232)))), ((int)(((byte)(216)))));
            this.eventBrowser.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle15;
            this.eventBrowser.AutoGenerateColumns = false;
            this.eventBrowser.BackgroundColor = System.Drawing.Color.White;
            this.eventBrowser.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle16.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("Tahoma", 8.25F);
            dataGridViewCellStyle16.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.eventBrowser.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle16;
            this.eventBrowser.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.eventBrowser.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.eventDateDataGridViewTextBoxColumn,
            this.typeNameDataGridViewTextBoxColumn,
            this.partnerEventNameDataGridViewTextBoxColumn,
            this.idEventColumn,
            this.partnerIdDataGridViewTextBoxColumn});
            this.eventBrowser.DataSource = this.partnerEventBindingSource;
            this.eventBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.eventBrowser.Location = new System.Drawing.Point(3, 3);
            this.eventBrowser.MultiSelect = false;
            this.eventBrowser.Name = "eventBrowser";
            this.eventBrowser.ShowDelete = false;
            this.eventBrowser.ShowInsert = false;
            this.eventBrowser.Size = new System.Drawing.Size(677, 363);
            this.eventBrowser.TabIndex = 57;
            // 
            // eventDateDataGridViewTextBoxColumn
            // 
            this.eventDateDataGridViewTextBoxColumn.DataPropertyName = "EventDate";
            this.eventDateDataGridViewTextBoxColumn.HeaderText = "Dátum";
            this.eventDateDataGridViewTextBoxColumn.Name = "eventDateDataGridViewTextBoxColumn";
            this.eventDateDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.eventDateDataGridViewTextBoxColumn.Width = 80;
            // 
            // typeNameDataGridViewTextBoxColumn
            // 
            this.typeNameDataGridViewTextBoxColumn.DataPropertyName = "TypeName";
            this.typeNameDataGridViewTextBoxColumn.HeaderText = "Típus";
            this.typeNameDataGridViewTextBoxColumn.Name = "typeNameDataGridViewTextBoxColumn";
            // 
            // partnerEventNameDataGridViewTextBoxColumn
            // 
            this.partnerEventNameDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.partnerEventNameDataGridViewTextBoxColumn.DataPropertyName = "PartnerEventName";
            this.partnerEventNameDataGridViewTextBoxColumn.HeaderText = "Esemény";
            this.partnerEventNameDataGridViewTextBoxColumn.Name = "partnerEventNameDataGridViewTextBoxColumn";
            // 
            // idEventColumn
            // 
            this.idEventColumn.DataPropertyName = "Id";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.idEventColumn.DefaultCellStyle = dataGridViewCellStyle17;
            this.idEventColumn.HeaderText = "Id";
            this.idEventColumn.Name = "idEventColumn";
            this.idEventColumn.ReadOnly = true;
            this.idEventColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.idEventColumn.Visible = false;
            this.idEventColumn.Width = 30;
            // 
            // partnerIdDataGridViewTextBoxColumn
            // 
            this.partnerIdDataGridViewTextBoxColumn.DataPropertyName = "PartnerId";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.partnerIdDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle18;
            this.partnerIdDataGridViewTextBoxColumn.HeaderText = "PartnerId";
            this.partnerIdDataGridViewTextBoxColumn.Name = "partnerIdDataGridViewTextBoxColumn";
            this.partnerIdDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.partnerIdDataGridViewTextBoxColumn.Visible = false;
            this.partnerIdDataGridViewTextBoxColumn.Width = 35;
            // 
            // partnerEventBindingSource
            // 
            this.partnerEventBindingSource.DataMember = "PartnerEvent";
            this.partnerEventBindingSource.DataSource = this.cRMDialogDataSet;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(172)))), ((int)(((byte)(150)))));
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(3, 366);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(677, 1);
            this.panel1.TabIndex = 58;
            // 
            // eventNotePanel
            // 
            this.eventNotePanel.Controls.Add(this.descriptionLabel);
            this.eventNotePanel.Controls.Add(this.eventDescriptionTextBox);
            this.eventNotePanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eventNotePanel.Location = new System.Drawing.Point(3, 367);
            this.eventNotePanel.Name = "eventNotePanel";
            this.eventNotePanel.Size = new System.Drawing.Size(677, 83);
            this.eventNotePanel.TabIndex = 65;
            // 
            // descriptionLabel
            // 
            this.descriptionLabel.AutoSize = true;
            this.descriptionLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.descriptionLabel.Location = new System.Drawing.Point(0, 4);
            this.descriptionLabel.Name = "descriptionLabel";
            this.descriptionLabel.Size = new System.Drawing.Size(39, 13);
            this.descriptionLabel.TabIndex = 1;
            this.descriptionLabel.Text = "Leírás:";
            // 
            // eventDescriptionTextBox
            // 
            this.eventDescriptionTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.partnerEventBindingSource, "Description", true));
            this.eventDescriptionTextBox.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eventDescriptionTextBox.Location = new System.Drawing.Point(0, 20);
            this.eventDescriptionTextBox.Multiline = true;
            this.eventDescriptionTextBox.Name = "eventDescriptionTextBox";
            this.eventDescriptionTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.eventDescriptionTextBox.Size = new System.Drawing.Size(677, 63);
            this.eventDescriptionTextBox.TabIndex = 0;
            // 
            // todoPage
            // 
            this.todoPage.Controls.Add(this.todoBrowser);
            this.todoPage.Controls.Add(this.panel12);
            this.todoPage.Controls.Add(this.browserToolStrip2);
            this.todoPage.Controls.Add(this.panel11);
            this.todoPage.Location = new System.Drawing.Point(4, 22);
            this.todoPage.Name = "todoPage";
            this.todoPage.Size = new System.Drawing.Size(683, 453);
            this.todoPage.TabIndex = 9;
            this.todoPage.Text = "Teendők";
            this.todoPage.UseVisualStyleBackColor = true;
            // 
            // todoBrowser
            // 
            dataGridViewCellStyle19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(232)))), ((int)(((byte)(216)))));
            this.todoBrowser.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle19;
            this.todoBrowser.AutoGenerateColumns = false;
            this.todoBrowser.BackgroundColor = System.Drawing.Color.White;
            this.todoBrowser.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle20.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle20.Font = new System.Drawing.Font("Tahoma", 8.25F);
            dataGridViewCellStyle20.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle20.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle20.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.todoBrowser.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle20;
            this.todoBrowser.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.todoBrowser.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.todoDataGridViewTextBoxColumn,
            this.deadLineDataGridViewTextBoxColumn,
            this.periodTypeColumn,
            this.dayOfPeriodDataGridViewTextBoxColumn,
            this.isClosedDataGridViewCheckBoxColumn,
            this.idDataGridViewTextBoxColumn3,
            this.partnerIdDataGridViewTextBoxColumn2});
            this.todoBrowser.DataSource = this.partnerTodoBindingSource;
            this.todoBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.todoBrowser.Location = new System.Drawing.Point(0, 0);
            this.todoBrowser.MultiSelect = false;
            this.todoBrowser.Name = "todoBrowser";
            this.todoBrowser.ShowDelete = false;
            this.todoBrowser.ShowInsert = false;
            this.todoBrowser.ShowOpen = false;
            this.todoBrowser.ShowRefresh = false;
            this.todoBrowser.Size = new System.Drawing.Size(683, 369);
            this.todoBrowser.TabIndex = 68;
            // 
            // todoDataGridViewTextBoxColumn
            // 
            this.todoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.todoDataGridViewTextBoxColumn.DataPropertyName = "Todo";
            this.todoDataGridViewTextBoxColumn.HeaderText = "Teendő";
            this.todoDataGridViewTextBoxColumn.Name = "todoDataGridViewTextBoxColumn";
            // 
            // deadLineDataGridViewTextBoxColumn
            // 
            this.deadLineDataGridViewTextBoxColumn.DataPropertyName = "DeadLine";
            this.deadLineDataGridViewTextBoxColumn.HeaderText = "Határidő";
            this.deadLineDataGridViewTextBoxColumn.Name = "deadLineDataGridViewTextBoxColumn";
            this.deadLineDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.deadLineDataGridViewTextBoxColumn.Width = 80;
            // 
            // periodTypeColumn
            // 
            this.periodTypeColumn.DataPropertyName = "PeriodType";
            this.periodTypeColumn.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.periodTypeColumn.DisplayStyleForCurrentCellOnly = true;
            this.periodTypeColumn.HeaderText = "Priódus";
            this.periodTypeColumn.Name = "periodTypeColumn";
            this.periodTypeColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.periodTypeColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // dayOfPeriodDataGridViewTextBoxColumn
            // 
            this.dayOfPeriodDataGridViewTextBoxColumn.DataPropertyName = "DayOfPeriod";
            this.dayOfPeriodDataGridViewTextBoxColumn.HeaderText = "Nap";
            this.dayOfPeriodDataGridViewTextBoxColumn.Name = "dayOfPeriodDataGridViewTextBoxColumn";
            // 
            // isClosedDataGridViewCheckBoxColumn
            // 
            this.isClosedDataGridViewCheckBoxColumn.DataPropertyName = "IsClosed";
            this.isClosedDataGridViewCheckBoxColumn.HeaderText = "L";
            this.isClosedDataGridViewCheckBoxColumn.Name = "isClosedDataGridViewCheckBoxColumn";
            this.isClosedDataGridViewCheckBoxColumn.ToolTipText = "Lezárva";
            this.isClosedDataGridViewCheckBoxColumn.Width = 30;
            // 
            // idDataGridViewTextBoxColumn3
            // 
            this.idDataGridViewTextBoxColumn3.DataPropertyName = "Id";
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.idDataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyle21;
            this.idDataGridViewTextBoxColumn3.HeaderText = "Id";
            this.idDataGridViewTextBoxColumn3.Name = "idDataGridViewTextBoxColumn3";
            this.idDataGridViewTextBoxColumn3.ReadOnly = true;
            this.idDataGridViewTextBoxColumn3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.idDataGridViewTextBoxColumn3.Visible = false;
            this.idDataGridViewTextBoxColumn3.Width = 35;
            // 
            // partnerIdDataGridViewTextBoxColumn2
            // 
            this.partnerIdDataGridViewTextBoxColumn2.DataPropertyName = "PartnerId";
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.partnerIdDataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle22;
            this.partnerIdDataGridViewTextBoxColumn2.HeaderText = "PartnerId";
            this.partnerIdDataGridViewTextBoxColumn2.Name = "partnerIdDataGridViewTextBoxColumn2";
            this.partnerIdDataGridViewTextBoxColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.partnerIdDataGridViewTextBoxColumn2.Visible = false;
            this.partnerIdDataGridViewTextBoxColumn2.Width = 35;
            // 
            // partnerTodoBindingSource
            // 
            this.partnerTodoBindingSource.DataMember = "PartnerTodo";
            this.partnerTodoBindingSource.DataSource = this.cRMDialogDataSet;
            // 
            // panel12
            // 
            this.panel12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(172)))), ((int)(((byte)(150)))));
            this.panel12.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel12.Location = new System.Drawing.Point(0, 369);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(683, 1);
            this.panel12.TabIndex = 67;
            // 
            // browserToolStrip2
            // 
            this.browserToolStrip2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(247)))), ((int)(((byte)(242)))));
            this.browserToolStrip2.BrowserGrid = this.todoBrowser;
            this.browserToolStrip2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.browserToolStrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.browserToolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.relatedEventBtn});
            this.browserToolStrip2.Location = new System.Drawing.Point(0, 345);
            this.browserToolStrip2.Name = "browserToolStrip2";
            this.browserToolStrip2.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.browserToolStrip2.Size = new System.Drawing.Size(717, 25);
            this.browserToolStrip2.TabIndex = 69;
            this.browserToolStrip2.Text = "browserToolStrip2";
            this.browserToolStrip2.Visible = false;
            // 
            // relatedEventBtn
            // 
            this.relatedEventBtn.Image = global::Partner.Properties.Resources.data_relation;
            this.relatedEventBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.relatedEventBtn.Name = "relatedEventBtn";
            this.relatedEventBtn.Size = new System.Drawing.Size(159, 22);
            this.relatedEventBtn.Text = "Kapcsolódó esemény(ek)";
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.label3);
            this.panel11.Controls.Add(this.textBox1);
            this.panel11.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel11.Location = new System.Drawing.Point(0, 370);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(683, 83);
            this.panel11.TabIndex = 66;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label3.Location = new System.Drawing.Point(0, 4);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(39, 13);
            this.label3.TabIndex = 1;
            this.label3.Text = "Leírás:";
            // 
            // textBox1
            // 
            this.textBox1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.partnerTodoBindingSource, "Note", true));
            this.textBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.textBox1.Location = new System.Drawing.Point(0, 20);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox1.Size = new System.Drawing.Size(683, 63);
            this.textBox1.TabIndex = 0;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.tabControl2);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(676, 485);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Kapcsolati adatok";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabPage3);
            this.tabControl2.Controls.Add(this.tabPage5);
            this.tabControl2.Controls.Add(this.tabPage4);
            this.tabControl2.Controls.Add(this.tabPage6);
            this.tabControl2.Controls.Add(this.tabPage7);
            this.tabControl2.Controls.Add(this.tabPage8);
            this.tabControl2.Controls.Add(this.tabPage9);
            this.tabControl2.Controls.Add(this.tabPage10);
            this.tabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl2.Location = new System.Drawing.Point(3, 3);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(670, 479);
            this.tabControl2.TabIndex = 0;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.contractBrowser);
            this.tabPage3.Controls.Add(this.panel2);
            this.tabPage3.Controls.Add(this.panel9);
            this.tabPage3.Controls.Add(this.browserToolStrip3);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(683, 453);
            this.tabPage3.TabIndex = 0;
            this.tabPage3.Text = "Szerződések";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // contractBrowser
            // 
            dataGridViewCellStyle23.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(232)))), ((int)(((byte)(216)))));
            this.contractBrowser.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle23;
            this.contractBrowser.AutoGenerateColumns = false;
            this.contractBrowser.BackgroundColor = System.Drawing.Color.White;
            this.contractBrowser.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle24.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle24.Font = new System.Drawing.Font("Tahoma", 8.25F);
            dataGridViewCellStyle24.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle24.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle24.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.contractBrowser.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle24;
            this.contractBrowser.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.contractBrowser.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.voucherNumDataGridViewTextBoxColumn,
            this.voucherDateDataGridViewTextBoxColumn,
            this.nameDataGridViewTextBoxColumn1,
            this.subjectColumn,
            this.responsibleUserDataGridViewTextBoxColumn,
            this.projectIdDataGridViewTextBoxColumn,
            this.processStatusDataGridViewTextBoxColumn,
            this.idContractColumn,
            this.avatarIdDataGridViewTextBoxColumn});
            this.contractBrowser.DataSource = this.contractBindingSource;
            this.contractBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.contractBrowser.Location = new System.Drawing.Point(3, 3);
            this.contractBrowser.MultiSelect = false;
            this.contractBrowser.Name = "contractBrowser";
            this.contractBrowser.ShowDelete = false;
            this.contractBrowser.ShowInsert = false;
            this.contractBrowser.ShowOpenMulti = true;
            this.contractBrowser.ShowRefresh = false;
            this.contractBrowser.Size = new System.Drawing.Size(677, 373);
            this.contractBrowser.TabIndex = 62;
            // 
            // voucherNumDataGridViewTextBoxColumn
            // 
            this.voucherNumDataGridViewTextBoxColumn.DataPropertyName = "VoucherNum";
            this.voucherNumDataGridViewTextBoxColumn.HeaderText = "Szerződésszám";
            this.voucherNumDataGridViewTextBoxColumn.Name = "voucherNumDataGridViewTextBoxColumn";
            this.voucherNumDataGridViewTextBoxColumn.Width = 110;
            // 
            // voucherDateDataGridViewTextBoxColumn
            // 
            this.voucherDateDataGridViewTextBoxColumn.DataPropertyName = "VoucherDate";
            this.voucherDateDataGridViewTextBoxColumn.HeaderText = "Dátum";
            this.voucherDateDataGridViewTextBoxColumn.Name = "voucherDateDataGridViewTextBoxColumn";
            this.voucherDateDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.voucherDateDataGridViewTextBoxColumn.Width = 75;
            // 
            // nameDataGridViewTextBoxColumn1
            // 
            this.nameDataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.nameDataGridViewTextBoxColumn1.DataPropertyName = "Name";
            this.nameDataGridViewTextBoxColumn1.HeaderText = "Megnevezés";
            this.nameDataGridViewTextBoxColumn1.Name = "nameDataGridViewTextBoxColumn1";
            // 
            // subjectColumn
            // 
            this.subjectColumn.DataPropertyName = "Subject";
            this.subjectColumn.HeaderText = "Tárgy";
            this.subjectColumn.Name = "subjectColumn";
            this.subjectColumn.Width = 150;
            // 
            // responsibleUserDataGridViewTextBoxColumn
            // 
            this.responsibleUserDataGridViewTextBoxColumn.DataPropertyName = "ResponsibleUser";
            this.responsibleUserDataGridViewTextBoxColumn.HeaderText = "Felelős";
            this.responsibleUserDataGridViewTextBoxColumn.Name = "responsibleUserDataGridViewTextBoxColumn";
            // 
            // projectIdDataGridViewTextBoxColumn
            // 
            this.projectIdDataGridViewTextBoxColumn.DataPropertyName = "ProjectId";
            this.projectIdDataGridViewTextBoxColumn.HeaderText = "ProjectId";
            this.projectIdDataGridViewTextBoxColumn.Name = "projectIdDataGridViewTextBoxColumn";
            this.projectIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // processStatusDataGridViewTextBoxColumn
            // 
            this.processStatusDataGridViewTextBoxColumn.DataPropertyName = "ProcessStatus";
            this.processStatusDataGridViewTextBoxColumn.HeaderText = "ProcessStatus";
            this.processStatusDataGridViewTextBoxColumn.Name = "processStatusDataGridViewTextBoxColumn";
            this.processStatusDataGridViewTextBoxColumn.Visible = false;
            // 
            // idContractColumn
            // 
            this.idContractColumn.DataPropertyName = "Id";
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.idContractColumn.DefaultCellStyle = dataGridViewCellStyle25;
            this.idContractColumn.HeaderText = "Id";
            this.idContractColumn.Name = "idContractColumn";
            this.idContractColumn.ReadOnly = true;
            this.idContractColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.idContractColumn.Visible = false;
            this.idContractColumn.Width = 35;
            // 
            // avatarIdDataGridViewTextBoxColumn
            // 
            this.avatarIdDataGridViewTextBoxColumn.DataPropertyName = "AvatarId";
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.avatarIdDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle26;
            this.avatarIdDataGridViewTextBoxColumn.HeaderText = "AvatarId";
            this.avatarIdDataGridViewTextBoxColumn.Name = "avatarIdDataGridViewTextBoxColumn";
            this.avatarIdDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.avatarIdDataGridViewTextBoxColumn.Visible = false;
            this.avatarIdDataGridViewTextBoxColumn.Width = 35;
            // 
            // contractBindingSource
            // 
            this.contractBindingSource.DataMember = "Contract";
            this.contractBindingSource.DataSource = this.cRMDialogDataSet;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(172)))), ((int)(((byte)(150)))));
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(3, 376);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(677, 1);
            this.panel2.TabIndex = 61;
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.label1);
            this.panel9.Controls.Add(this.contractNoteTextBox);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel9.Location = new System.Drawing.Point(3, 377);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(677, 73);
            this.panel9.TabIndex = 66;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(0, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(68, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Megjegyzés:";
            // 
            // contractNoteTextBox
            // 
            this.contractNoteTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.contractBindingSource, "Note", true));
            this.contractNoteTextBox.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.contractNoteTextBox.Location = new System.Drawing.Point(0, 19);
            this.contractNoteTextBox.Multiline = true;
            this.contractNoteTextBox.Name = "contractNoteTextBox";
            this.contractNoteTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.contractNoteTextBox.Size = new System.Drawing.Size(677, 54);
            this.contractNoteTextBox.TabIndex = 0;
            // 
            // browserToolStrip3
            // 
            this.browserToolStrip3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(247)))), ((int)(((byte)(242)))));
            this.browserToolStrip3.BrowserGrid = this.contractBrowser;
            this.browserToolStrip3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.browserToolStrip3.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.browserToolStrip3.Location = new System.Drawing.Point(3, 25);
            this.browserToolStrip3.Name = "browserToolStrip3";
            this.browserToolStrip3.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.browserToolStrip3.Size = new System.Drawing.Size(111, 25);
            this.browserToolStrip3.TabIndex = 60;
            this.browserToolStrip3.Text = "browserToolStrip3";
            this.browserToolStrip3.Visible = false;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.debitBrowser);
            this.tabPage5.Controls.Add(this.panel6);
            this.tabPage5.Controls.Add(this.browserToolStrip7);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(683, 453);
            this.tabPage5.TabIndex = 2;
            this.tabPage5.Text = "Kintlévőságek";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // debitBrowser
            // 
            dataGridViewCellStyle27.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(232)))), ((int)(((byte)(216)))));
            this.debitBrowser.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle27;
            this.debitBrowser.AutoGenerateColumns = false;
            this.debitBrowser.BackgroundColor = System.Drawing.Color.White;
            this.debitBrowser.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle28.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle28.Font = new System.Drawing.Font("Tahoma", 8.25F);
            dataGridViewCellStyle28.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle28.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle28.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.debitBrowser.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle28;
            this.debitBrowser.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.debitBrowser.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.identifierDataGridViewTextBoxColumn,
            this.nameDataGridViewTextBoxColumn2,
            this.debitAmountDataGridViewTextBoxColumn,
            this.paymentDeadlineDataGridViewTextBoxColumn,
            this.statusNameDataGridViewTextBoxColumn,
            this.idDataGridViewTextBoxColumn1});
            this.debitBrowser.DataSource = this.debitManagementBindingSource;
            this.debitBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.debitBrowser.Location = new System.Drawing.Point(0, 0);
            this.debitBrowser.MultiSelect = false;
            this.debitBrowser.Name = "debitBrowser";
            this.debitBrowser.ShowDelete = false;
            this.debitBrowser.ShowInsert = false;
            this.debitBrowser.ShowOpenMulti = true;
            this.debitBrowser.ShowRefresh = false;
            this.debitBrowser.Size = new System.Drawing.Size(683, 452);
            this.debitBrowser.TabIndex = 64;
            // 
            // identifierDataGridViewTextBoxColumn
            // 
            this.identifierDataGridViewTextBoxColumn.DataPropertyName = "Identifier";
            this.identifierDataGridViewTextBoxColumn.HeaderText = "Ügylet azonosítü";
            this.identifierDataGridViewTextBoxColumn.Name = "identifierDataGridViewTextBoxColumn";
            this.identifierDataGridViewTextBoxColumn.Width = 125;
            // 
            // nameDataGridViewTextBoxColumn2
            // 
            this.nameDataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.nameDataGridViewTextBoxColumn2.DataPropertyName = "Name";
            this.nameDataGridViewTextBoxColumn2.HeaderText = "Megnevezés";
            this.nameDataGridViewTextBoxColumn2.Name = "nameDataGridViewTextBoxColumn2";
            // 
            // debitAmountDataGridViewTextBoxColumn
            // 
            this.debitAmountDataGridViewTextBoxColumn.DataPropertyName = "DebitAmount";
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.debitAmountDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle29;
            this.debitAmountDataGridViewTextBoxColumn.HeaderText = "Tartozás";
            this.debitAmountDataGridViewTextBoxColumn.Name = "debitAmountDataGridViewTextBoxColumn";
            this.debitAmountDataGridViewTextBoxColumn.ReadOnly = true;
            this.debitAmountDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.debitAmountDataGridViewTextBoxColumn.Width = 80;
            // 
            // paymentDeadlineDataGridViewTextBoxColumn
            // 
            this.paymentDeadlineDataGridViewTextBoxColumn.DataPropertyName = "PaymentDeadline";
            this.paymentDeadlineDataGridViewTextBoxColumn.HeaderText = "Fizetési hi.";
            this.paymentDeadlineDataGridViewTextBoxColumn.Name = "paymentDeadlineDataGridViewTextBoxColumn";
            this.paymentDeadlineDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.paymentDeadlineDataGridViewTextBoxColumn.Width = 80;
            // 
            // statusNameDataGridViewTextBoxColumn
            // 
            this.statusNameDataGridViewTextBoxColumn.DataPropertyName = "StatusName";
            this.statusNameDataGridViewTextBoxColumn.HeaderText = "Státusz";
            this.statusNameDataGridViewTextBoxColumn.Name = "statusNameDataGridViewTextBoxColumn";
            this.statusNameDataGridViewTextBoxColumn.Width = 150;
            // 
            // idDataGridViewTextBoxColumn1
            // 
            this.idDataGridViewTextBoxColumn1.DataPropertyName = "Id";
            this.idDataGridViewTextBoxColumn1.HeaderText = "Id";
            this.idDataGridViewTextBoxColumn1.Name = "idDataGridViewTextBoxColumn1";
            this.idDataGridViewTextBoxColumn1.ReadOnly = true;
            this.idDataGridViewTextBoxColumn1.Visible = false;
            // 
            // debitManagementBindingSource
            // 
            this.debitManagementBindingSource.DataMember = "DebitManagement";
            this.debitManagementBindingSource.DataSource = this.cRMDialogDataSet;
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(172)))), ((int)(((byte)(150)))));
            this.panel6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel6.Location = new System.Drawing.Point(0, 452);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(683, 1);
            this.panel6.TabIndex = 59;
            // 
            // browserToolStrip7
            // 
            this.browserToolStrip7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(247)))), ((int)(((byte)(242)))));
            this.browserToolStrip7.BrowserGrid = this.debitBrowser;
            this.browserToolStrip7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.browserToolStrip7.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.browserToolStrip7.Location = new System.Drawing.Point(0, 428);
            this.browserToolStrip7.Name = "browserToolStrip7";
            this.browserToolStrip7.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.browserToolStrip7.Size = new System.Drawing.Size(717, 25);
            this.browserToolStrip7.TabIndex = 62;
            this.browserToolStrip7.Text = "browserToolStrip7";
            this.browserToolStrip7.Visible = false;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.taskBrowser);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(683, 453);
            this.tabPage4.TabIndex = 1;
            this.tabPage4.Text = "Feladatok";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // taskBrowser
            // 
            dataGridViewCellStyle30.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(232)))), ((int)(((byte)(216)))));
            this.taskBrowser.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle30;
            this.taskBrowser.AutoGenerateColumns = false;
            this.taskBrowser.BackgroundColor = System.Drawing.Color.White;
            this.taskBrowser.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle31.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle31.Font = new System.Drawing.Font("Tahoma", 8.25F);
            dataGridViewCellStyle31.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle31.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle31.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.taskBrowser.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle31;
            this.taskBrowser.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.taskBrowser.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nameDataGridViewTextBoxColumn3,
            this.voucherNumDataGridViewTextBoxColumn3,
            this.taskNameDataGridViewTextBoxColumn,
            this.planedDeadlineDataGridViewTextBoxColumn,
            this.processStatusTaskColumn,
            this.isClosedDataGridViewTextBoxColumn,
            this.idDataGridViewTextBoxColumn2,
            this.typeIdColumn});
            this.taskBrowser.DataSource = this.xTaskBindingSource;
            this.taskBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskBrowser.Location = new System.Drawing.Point(3, 3);
            this.taskBrowser.MultiSelect = false;
            this.taskBrowser.Name = "taskBrowser";
            this.taskBrowser.ShowDelete = false;
            this.taskBrowser.ShowInsert = false;
            this.taskBrowser.ShowOpenMulti = true;
            this.taskBrowser.ShowRefresh = false;
            this.taskBrowser.Size = new System.Drawing.Size(677, 447);
            this.taskBrowser.TabIndex = 65;
            // 
            // nameDataGridViewTextBoxColumn3
            // 
            this.nameDataGridViewTextBoxColumn3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.nameDataGridViewTextBoxColumn3.DataPropertyName = "Name";
            this.nameDataGridViewTextBoxColumn3.HeaderText = "Állomány";
            this.nameDataGridViewTextBoxColumn3.Name = "nameDataGridViewTextBoxColumn3";
            this.nameDataGridViewTextBoxColumn3.Width = 150;
            // 
            // voucherNumDataGridViewTextBoxColumn3
            // 
            this.voucherNumDataGridViewTextBoxColumn3.DataPropertyName = "VoucherNum";
            this.voucherNumDataGridViewTextBoxColumn3.HeaderText = "Referencia";
            this.voucherNumDataGridViewTextBoxColumn3.Name = "voucherNumDataGridViewTextBoxColumn3";
            this.voucherNumDataGridViewTextBoxColumn3.Width = 125;
            // 
            // taskNameDataGridViewTextBoxColumn
            // 
            this.taskNameDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.taskNameDataGridViewTextBoxColumn.DataPropertyName = "TaskName";
            this.taskNameDataGridViewTextBoxColumn.HeaderText = "Feladat megnevezés";
            this.taskNameDataGridViewTextBoxColumn.Name = "taskNameDataGridViewTextBoxColumn";
            // 
            // planedDeadlineDataGridViewTextBoxColumn
            // 
            this.planedDeadlineDataGridViewTextBoxColumn.DataPropertyName = "PlanedDeadline";
            this.planedDeadlineDataGridViewTextBoxColumn.HeaderText = "Határidő";
            this.planedDeadlineDataGridViewTextBoxColumn.Name = "planedDeadlineDataGridViewTextBoxColumn";
            this.planedDeadlineDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.planedDeadlineDataGridViewTextBoxColumn.Width = 80;
            // 
            // processStatusTaskColumn
            // 
            this.processStatusTaskColumn.DataPropertyName = "ProcessStatus";
            this.processStatusTaskColumn.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.processStatusTaskColumn.DisplayStyleForCurrentCellOnly = true;
            this.processStatusTaskColumn.HeaderText = "Státusz";
            this.processStatusTaskColumn.Name = "processStatusTaskColumn";
            this.processStatusTaskColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.processStatusTaskColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // isClosedDataGridViewTextBoxColumn
            // 
            this.isClosedDataGridViewTextBoxColumn.DataPropertyName = "IsClosed";
            this.isClosedDataGridViewTextBoxColumn.HeaderText = "L";
            this.isClosedDataGridViewTextBoxColumn.Name = "isClosedDataGridViewTextBoxColumn";
            this.isClosedDataGridViewTextBoxColumn.ReadOnly = true;
            this.isClosedDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.isClosedDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.isClosedDataGridViewTextBoxColumn.ToolTipText = "Lezárt";
            this.isClosedDataGridViewTextBoxColumn.Visible = false;
            this.isClosedDataGridViewTextBoxColumn.Width = 30;
            // 
            // idDataGridViewTextBoxColumn2
            // 
            this.idDataGridViewTextBoxColumn2.DataPropertyName = "Id";
            this.idDataGridViewTextBoxColumn2.HeaderText = "Id";
            this.idDataGridViewTextBoxColumn2.Name = "idDataGridViewTextBoxColumn2";
            this.idDataGridViewTextBoxColumn2.ReadOnly = true;
            this.idDataGridViewTextBoxColumn2.Visible = false;
            // 
            // typeIdColumn
            // 
            this.typeIdColumn.DataPropertyName = "TypeId";
            this.typeIdColumn.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.typeIdColumn.DisplayStyleForCurrentCellOnly = true;
            this.typeIdColumn.HeaderText = "Típus";
            this.typeIdColumn.Name = "typeIdColumn";
            this.typeIdColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.typeIdColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.typeIdColumn.Visible = false;
            // 
            // xTaskBindingSource
            // 
            this.xTaskBindingSource.DataMember = "XTask";
            this.xTaskBindingSource.DataSource = this.cRMDialogDataSet;
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.invoiceBrowser);
            this.tabPage6.Controls.Add(this.panel5);
            this.tabPage6.Controls.Add(this.browserToolStrip6);
            this.tabPage6.Location = new System.Drawing.Point(4, 22);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Size = new System.Drawing.Size(662, 453);
            this.tabPage6.TabIndex = 3;
            this.tabPage6.Text = "Számlák";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // invoiceBrowser
            // 
            dataGridViewCellStyle32.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(232)))), ((int)(((byte)(216)))));
            this.invoiceBrowser.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle32;
            this.invoiceBrowser.AutoGenerateColumns = false;
            this.invoiceBrowser.BackgroundColor = System.Drawing.Color.White;
            this.invoiceBrowser.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle33.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle33.Font = new System.Drawing.Font("Tahoma", 8.25F);
            dataGridViewCellStyle33.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle33.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle33.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.invoiceBrowser.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle33;
            this.invoiceBrowser.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.invoiceBrowser.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.invoiceFileNameDataGridViewTextBoxColumn,
            this.invoiceDateDataGridViewTextBoxColumn,
            this.voucherNumDataGridViewTextBoxColumn2,
            this.currencyIdDataGridViewTextBoxColumn,
            this.paymentNameDataGridViewTextBoxColumn,
            this.totalDataGridViewTextBoxColumn,
            this.paidAmountDataGridViewTextBoxColumn,
            this.remainAmountDataGridViewTextBoxColumn,
            this.idDataGridViewTextBoxColumn});
            this.invoiceBrowser.DataSource = this.invoiceBindingSource;
            this.invoiceBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.invoiceBrowser.Location = new System.Drawing.Point(0, 0);
            this.invoiceBrowser.MultiSelect = false;
            this.invoiceBrowser.Name = "invoiceBrowser";
            this.invoiceBrowser.ShowDelete = false;
            this.invoiceBrowser.ShowInsert = false;
            this.invoiceBrowser.ShowOpenMulti = true;
            this.invoiceBrowser.ShowRefresh = false;
            this.invoiceBrowser.Size = new System.Drawing.Size(662, 452);
            this.invoiceBrowser.TabIndex = 64;
            // 
            // invoiceBindingSource
            // 
            this.invoiceBindingSource.DataMember = "Invoice";
            this.invoiceBindingSource.DataSource = this.cRMDialogDataSet;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(172)))), ((int)(((byte)(150)))));
            this.panel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel5.Location = new System.Drawing.Point(0, 452);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(662, 1);
            this.panel5.TabIndex = 59;
            // 
            // browserToolStrip6
            // 
            this.browserToolStrip6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(247)))), ((int)(((byte)(242)))));
            this.browserToolStrip6.BrowserGrid = this.invoiceBrowser;
            this.browserToolStrip6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.browserToolStrip6.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.browserToolStrip6.Location = new System.Drawing.Point(0, 428);
            this.browserToolStrip6.Name = "browserToolStrip6";
            this.browserToolStrip6.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.browserToolStrip6.Size = new System.Drawing.Size(717, 25);
            this.browserToolStrip6.TabIndex = 62;
            this.browserToolStrip6.Text = "browserToolStrip6";
            this.browserToolStrip6.Visible = false;
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.worksheetBrowser);
            this.tabPage7.Controls.Add(this.panel4);
            this.tabPage7.Controls.Add(this.browserToolStrip5);
            this.tabPage7.Location = new System.Drawing.Point(4, 22);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Size = new System.Drawing.Size(662, 453);
            this.tabPage7.TabIndex = 4;
            this.tabPage7.Text = "Szervíz munkalapok";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // worksheetBrowser
            // 
            dataGridViewCellStyle34.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(232)))), ((int)(((byte)(216)))));
            this.worksheetBrowser.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle34;
            this.worksheetBrowser.AutoGenerateColumns = false;
            this.worksheetBrowser.BackgroundColor = System.Drawing.Color.White;
            this.worksheetBrowser.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle35.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle35.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle35.Font = new System.Drawing.Font("Tahoma", 8.25F);
            dataGridViewCellStyle35.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle35.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle35.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.worksheetBrowser.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle35;
            this.worksheetBrowser.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.worksheetBrowser.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.voucherDateDataGridViewTextBoxColumn1,
            this.voucherNumDataGridViewTextBoxColumn1,
            this.productTypexColumn,
            this.processStatusColumn,
            this.invoiceVouchernumDataGridViewTextBoxColumn,
            this.idServiceColumn});
            this.worksheetBrowser.DataSource = this.serviceWorksheetBrowserBindingSource;
            this.worksheetBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.worksheetBrowser.Location = new System.Drawing.Point(0, 0);
            this.worksheetBrowser.MultiSelect = false;
            this.worksheetBrowser.Name = "worksheetBrowser";
            this.worksheetBrowser.ShowDelete = false;
            this.worksheetBrowser.ShowInsert = false;
            this.worksheetBrowser.ShowOpenMulti = true;
            this.worksheetBrowser.ShowRefresh = false;
            this.worksheetBrowser.Size = new System.Drawing.Size(662, 452);
            this.worksheetBrowser.TabIndex = 63;
            // 
            // voucherDateDataGridViewTextBoxColumn1
            // 
            this.voucherDateDataGridViewTextBoxColumn1.DataPropertyName = "VoucherDate";
            this.voucherDateDataGridViewTextBoxColumn1.HeaderText = "Munkalap kelte";
            this.voucherDateDataGridViewTextBoxColumn1.Name = "voucherDateDataGridViewTextBoxColumn1";
            this.voucherDateDataGridViewTextBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.voucherDateDataGridViewTextBoxColumn1.Width = 90;
            // 
            // voucherNumDataGridViewTextBoxColumn1
            // 
            this.voucherNumDataGridViewTextBoxColumn1.DataPropertyName = "VoucherNum";
            this.voucherNumDataGridViewTextBoxColumn1.HeaderText = "Munkalap száma";
            this.voucherNumDataGridViewTextBoxColumn1.Name = "voucherNumDataGridViewTextBoxColumn1";
            this.voucherNumDataGridViewTextBoxColumn1.Width = 125;
            // 
            // productTypexColumn
            // 
            this.productTypexColumn.DataPropertyName = "ProductType";
            this.productTypexColumn.HeaderText = "Szervizelt termék";
            this.productTypexColumn.Name = "productTypexColumn";
            this.productTypexColumn.Width = 150;
            // 
            // processStatusColumn
            // 
            this.processStatusColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.processStatusColumn.DataPropertyName = "ProcessStatus";
            this.processStatusColumn.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.processStatusColumn.DisplayStyleForCurrentCellOnly = true;
            this.processStatusColumn.HeaderText = "Állapot";
            this.processStatusColumn.Name = "processStatusColumn";
            this.processStatusColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.processStatusColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // invoiceVouchernumDataGridViewTextBoxColumn
            // 
            this.invoiceVouchernumDataGridViewTextBoxColumn.DataPropertyName = "InvoiceVouchernum";
            this.invoiceVouchernumDataGridViewTextBoxColumn.HeaderText = "Számlaszám";
            this.invoiceVouchernumDataGridViewTextBoxColumn.Name = "invoiceVouchernumDataGridViewTextBoxColumn";
            this.invoiceVouchernumDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // idServiceColumn
            // 
            this.idServiceColumn.DataPropertyName = "Id";
            dataGridViewCellStyle36.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.idServiceColumn.DefaultCellStyle = dataGridViewCellStyle36;
            this.idServiceColumn.HeaderText = "Id";
            this.idServiceColumn.Name = "idServiceColumn";
            this.idServiceColumn.ReadOnly = true;
            this.idServiceColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.idServiceColumn.Visible = false;
            this.idServiceColumn.Width = 35;
            // 
            // serviceWorksheetBrowserBindingSource
            // 
            this.serviceWorksheetBrowserBindingSource.DataMember = "ServiceWorksheetBrowser";
            this.serviceWorksheetBrowserBindingSource.DataSource = this.cRMDialogDataSet;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(172)))), ((int)(((byte)(150)))));
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 452);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(662, 1);
            this.panel4.TabIndex = 59;
            // 
            // browserToolStrip5
            // 
            this.browserToolStrip5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(247)))), ((int)(((byte)(242)))));
            this.browserToolStrip5.BrowserGrid = this.worksheetBrowser;
            this.browserToolStrip5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.browserToolStrip5.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.browserToolStrip5.Location = new System.Drawing.Point(0, 428);
            this.browserToolStrip5.Name = "browserToolStrip5";
            this.browserToolStrip5.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.browserToolStrip5.Size = new System.Drawing.Size(717, 25);
            this.browserToolStrip5.TabIndex = 62;
            this.browserToolStrip5.Text = "browserToolStrip5";
            this.browserToolStrip5.Visible = false;
            // 
            // tabPage8
            // 
            this.tabPage8.Controls.Add(this.docuBrowser);
            this.tabPage8.Controls.Add(this.panel3);
            this.tabPage8.Controls.Add(this.panel10);
            this.tabPage8.Controls.Add(this.browserToolStrip4);
            this.tabPage8.Location = new System.Drawing.Point(4, 22);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Size = new System.Drawing.Size(662, 453);
            this.tabPage8.TabIndex = 5;
            this.tabPage8.Text = "Iratok";
            this.tabPage8.UseVisualStyleBackColor = true;
            // 
            // docuBrowser
            // 
            dataGridViewCellStyle37.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(232)))), ((int)(((byte)(216)))));
            this.docuBrowser.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle37;
            this.docuBrowser.AutoGenerateColumns = false;
            this.docuBrowser.BackgroundColor = System.Drawing.Color.White;
            this.docuBrowser.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle38.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle38.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle38.Font = new System.Drawing.Font("Tahoma", 8.25F);
            dataGridViewCellStyle38.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle38.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle38.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.docuBrowser.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle38;
            this.docuBrowser.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.docuBrowser.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.referenceDataGridViewTextBoxColumn,
            this.directionDataGridViewTextBoxColumn,
            this.referNrDataGridViewTextBoxColumn,
            this.registrarTimeDataGridViewTextBoxColumn,
            this.subjectDataGridViewTextBoxColumn,
            this.idregistrarColumn,
            this.avatarIdregistrarColumn});
            this.docuBrowser.DataSource = this.registrarBindingSource;
            this.docuBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.docuBrowser.Location = new System.Drawing.Point(0, 0);
            this.docuBrowser.MultiSelect = false;
            this.docuBrowser.Name = "docuBrowser";
            this.docuBrowser.ShowDelete = false;
            this.docuBrowser.ShowInsert = false;
            this.docuBrowser.ShowOpenMulti = true;
            this.docuBrowser.ShowRefresh = false;
            this.docuBrowser.Size = new System.Drawing.Size(662, 379);
            this.docuBrowser.TabIndex = 59;
            // 
            // referenceDataGridViewTextBoxColumn
            // 
            this.referenceDataGridViewTextBoxColumn.DataPropertyName = "Reference";
            this.referenceDataGridViewTextBoxColumn.HeaderText = "Iktatási szám";
            this.referenceDataGridViewTextBoxColumn.Name = "referenceDataGridViewTextBoxColumn";
            this.referenceDataGridViewTextBoxColumn.Width = 110;
            // 
            // directionDataGridViewTextBoxColumn
            // 
            this.directionDataGridViewTextBoxColumn.DataPropertyName = "Direction";
            this.directionDataGridViewTextBoxColumn.HeaderText = "Irány";
            this.directionDataGridViewTextBoxColumn.Name = "directionDataGridViewTextBoxColumn";
            this.directionDataGridViewTextBoxColumn.ReadOnly = true;
            this.directionDataGridViewTextBoxColumn.Width = 85;
            // 
            // referNrDataGridViewTextBoxColumn
            // 
            this.referNrDataGridViewTextBoxColumn.DataPropertyName = "ReferNr";
            this.referNrDataGridViewTextBoxColumn.HeaderText = "Hivatkozási szám";
            this.referNrDataGridViewTextBoxColumn.Name = "referNrDataGridViewTextBoxColumn";
            this.referNrDataGridViewTextBoxColumn.Width = 110;
            // 
            // registrarTimeDataGridViewTextBoxColumn
            // 
            this.registrarTimeDataGridViewTextBoxColumn.DataPropertyName = "RegistrarTime";
            this.registrarTimeDataGridViewTextBoxColumn.HeaderText = "Iktatva";
            this.registrarTimeDataGridViewTextBoxColumn.Name = "registrarTimeDataGridViewTextBoxColumn";
            this.registrarTimeDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.registrarTimeDataGridViewTextBoxColumn.Width = 75;
            // 
            // subjectDataGridViewTextBoxColumn
            // 
            this.subjectDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.subjectDataGridViewTextBoxColumn.DataPropertyName = "Subject";
            this.subjectDataGridViewTextBoxColumn.HeaderText = "Tárgy";
            this.subjectDataGridViewTextBoxColumn.Name = "subjectDataGridViewTextBoxColumn";
            // 
            // idregistrarColumn
            // 
            this.idregistrarColumn.DataPropertyName = "Id";
            dataGridViewCellStyle39.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.idregistrarColumn.DefaultCellStyle = dataGridViewCellStyle39;
            this.idregistrarColumn.HeaderText = "Id";
            this.idregistrarColumn.Name = "idregistrarColumn";
            this.idregistrarColumn.ReadOnly = true;
            this.idregistrarColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.idregistrarColumn.Visible = false;
            this.idregistrarColumn.Width = 35;
            // 
            // avatarIdregistrarColumn
            // 
            this.avatarIdregistrarColumn.DataPropertyName = "AvatarId";
            dataGridViewCellStyle40.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.avatarIdregistrarColumn.DefaultCellStyle = dataGridViewCellStyle40;
            this.avatarIdregistrarColumn.HeaderText = "AvatarId";
            this.avatarIdregistrarColumn.Name = "avatarIdregistrarColumn";
            this.avatarIdregistrarColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.avatarIdregistrarColumn.Visible = false;
            this.avatarIdregistrarColumn.Width = 35;
            // 
            // registrarBindingSource
            // 
            this.registrarBindingSource.DataMember = "Registrar";
            this.registrarBindingSource.DataSource = this.cRMDialogDataSet;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(172)))), ((int)(((byte)(150)))));
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 379);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(662, 1);
            this.panel3.TabIndex = 62;
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.label2);
            this.panel10.Controls.Add(this.rgistrarNoteTextBox);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel10.Location = new System.Drawing.Point(0, 380);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(662, 73);
            this.panel10.TabIndex = 67;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label2.Location = new System.Drawing.Point(0, 4);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(68, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Megjegyzés:";
            // 
            // rgistrarNoteTextBox
            // 
            this.rgistrarNoteTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.registrarBindingSource, "Note", true));
            this.rgistrarNoteTextBox.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.rgistrarNoteTextBox.Location = new System.Drawing.Point(0, 19);
            this.rgistrarNoteTextBox.Multiline = true;
            this.rgistrarNoteTextBox.Name = "rgistrarNoteTextBox";
            this.rgistrarNoteTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.rgistrarNoteTextBox.Size = new System.Drawing.Size(662, 54);
            this.rgistrarNoteTextBox.TabIndex = 0;
            // 
            // browserToolStrip4
            // 
            this.browserToolStrip4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(247)))), ((int)(((byte)(242)))));
            this.browserToolStrip4.BrowserGrid = this.docuBrowser;
            this.browserToolStrip4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.browserToolStrip4.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.browserToolStrip4.Location = new System.Drawing.Point(0, 428);
            this.browserToolStrip4.Name = "browserToolStrip4";
            this.browserToolStrip4.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.browserToolStrip4.Size = new System.Drawing.Size(717, 25);
            this.browserToolStrip4.TabIndex = 61;
            this.browserToolStrip4.Text = "browserToolStrip4";
            this.browserToolStrip4.Visible = false;
            // 
            // tabPage9
            // 
            this.tabPage9.Controls.Add(this.leasingBrowser);
            this.tabPage9.Controls.Add(this.panel15);
            this.tabPage9.Controls.Add(this.panel14);
            this.tabPage9.Location = new System.Drawing.Point(4, 22);
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.Size = new System.Drawing.Size(662, 453);
            this.tabPage9.TabIndex = 6;
            this.tabPage9.Text = "Kölcsön ügyletek";
            this.tabPage9.UseVisualStyleBackColor = true;
            // 
            // leasingBrowser
            // 
            dataGridViewCellStyle41.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(232)))), ((int)(((byte)(216)))));
            this.leasingBrowser.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle41;
            this.leasingBrowser.AutoGenerateColumns = false;
            this.leasingBrowser.BackgroundColor = System.Drawing.Color.White;
            this.leasingBrowser.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle42.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle42.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle42.Font = new System.Drawing.Font("Tahoma", 8.25F);
            dataGridViewCellStyle42.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle42.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle42.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.leasingBrowser.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle42;
            this.leasingBrowser.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.leasingBrowser.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.projectDateColumn,
            this.voucherNumColumn,
            this.nameDataGridViewTextBoxColumn4,
            this.startDateColumn,
            this.endDateColumn,
            this.idDataGridViewTextBoxColumn5});
            this.leasingBrowser.DataSource = this.leasingBindingSource;
            this.leasingBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.leasingBrowser.Location = new System.Drawing.Point(0, 0);
            this.leasingBrowser.MultiSelect = false;
            this.leasingBrowser.Name = "leasingBrowser";
            this.leasingBrowser.Size = new System.Drawing.Size(662, 379);
            this.leasingBrowser.TabIndex = 6;
            this.leasingBrowser.TopCount = 100;
            // 
            // projectDateColumn
            // 
            this.projectDateColumn.DataPropertyName = "ProjectDate";
            this.projectDateColumn.HeaderText = "Ügylet kelte";
            this.projectDateColumn.Name = "projectDateColumn";
            this.projectDateColumn.Width = 80;
            // 
            // voucherNumColumn
            // 
            this.voucherNumColumn.DataPropertyName = "VoucherNum";
            this.voucherNumColumn.HeaderText = "Referenciaszám";
            this.voucherNumColumn.Name = "voucherNumColumn";
            // 
            // nameDataGridViewTextBoxColumn4
            // 
            this.nameDataGridViewTextBoxColumn4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.nameDataGridViewTextBoxColumn4.DataPropertyName = "Name";
            this.nameDataGridViewTextBoxColumn4.HeaderText = "Megnevezés";
            this.nameDataGridViewTextBoxColumn4.Name = "nameDataGridViewTextBoxColumn4";
            // 
            // startDateColumn
            // 
            this.startDateColumn.DataPropertyName = "StartDate";
            this.startDateColumn.HeaderText = "Dátumtól";
            this.startDateColumn.Name = "startDateColumn";
            this.startDateColumn.Width = 75;
            // 
            // endDateColumn
            // 
            this.endDateColumn.DataPropertyName = "EndDate";
            this.endDateColumn.HeaderText = "Dátumig";
            this.endDateColumn.Name = "endDateColumn";
            this.endDateColumn.Width = 75;
            // 
            // idDataGridViewTextBoxColumn5
            // 
            this.idDataGridViewTextBoxColumn5.DataPropertyName = "Id";
            dataGridViewCellStyle43.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.idDataGridViewTextBoxColumn5.DefaultCellStyle = dataGridViewCellStyle43;
            this.idDataGridViewTextBoxColumn5.HeaderText = "Id";
            this.idDataGridViewTextBoxColumn5.Name = "idDataGridViewTextBoxColumn5";
            this.idDataGridViewTextBoxColumn5.ReadOnly = true;
            this.idDataGridViewTextBoxColumn5.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.idDataGridViewTextBoxColumn5.Visible = false;
            this.idDataGridViewTextBoxColumn5.Width = 35;
            // 
            // leasingBindingSource
            // 
            this.leasingBindingSource.DataMember = "Leasing";
            this.leasingBindingSource.DataSource = this.cRMDialogDataSet;
            // 
            // panel15
            // 
            this.panel15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(172)))), ((int)(((byte)(150)))));
            this.panel15.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel15.Location = new System.Drawing.Point(0, 379);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(662, 1);
            this.panel15.TabIndex = 69;
            // 
            // panel14
            // 
            this.panel14.Controls.Add(this.label5);
            this.panel14.Controls.Add(this.leasingNoteTextBox);
            this.panel14.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel14.Location = new System.Drawing.Point(0, 380);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(662, 73);
            this.panel14.TabIndex = 68;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label5.Location = new System.Drawing.Point(0, 4);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(68, 13);
            this.label5.TabIndex = 1;
            this.label5.Text = "Megjegyzés:";
            // 
            // leasingNoteTextBox
            // 
            this.leasingNoteTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.leasingBindingSource, "Note", true));
            this.leasingNoteTextBox.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.leasingNoteTextBox.Location = new System.Drawing.Point(0, 19);
            this.leasingNoteTextBox.Multiline = true;
            this.leasingNoteTextBox.Name = "leasingNoteTextBox";
            this.leasingNoteTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.leasingNoteTextBox.Size = new System.Drawing.Size(662, 54);
            this.leasingNoteTextBox.TabIndex = 0;
            // 
            // tabPage10
            // 
            this.tabPage10.Controls.Add(this.salesBrowser);
            this.tabPage10.Controls.Add(this.panel16);
            this.tabPage10.Controls.Add(this.panel13);
            this.tabPage10.Location = new System.Drawing.Point(4, 22);
            this.tabPage10.Name = "tabPage10";
            this.tabPage10.Size = new System.Drawing.Size(662, 453);
            this.tabPage10.TabIndex = 7;
            this.tabPage10.Text = "Értékesítések";
            this.tabPage10.UseVisualStyleBackColor = true;
            // 
            // salesBrowser
            // 
            dataGridViewCellStyle44.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(232)))), ((int)(((byte)(216)))));
            this.salesBrowser.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle44;
            this.salesBrowser.AutoGenerateColumns = false;
            this.salesBrowser.BackgroundColor = System.Drawing.Color.White;
            this.salesBrowser.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle45.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle45.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle45.Font = new System.Drawing.Font("Tahoma", 8.25F);
            dataGridViewCellStyle45.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle45.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle45.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.salesBrowser.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle45;
            this.salesBrowser.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.salesBrowser.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.voucherNumDataGridViewTextBoxColumn4,
            this.dateDataGridViewTextBoxColumn,
            this.subjectDataGridViewTextBoxColumn1,
            this.valueDataGridViewTextBoxColumn,
            this.idDataGridViewTextBoxColumn4});
            this.salesBrowser.DataSource = this.salesBindingSource;
            this.salesBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.salesBrowser.Location = new System.Drawing.Point(0, 0);
            this.salesBrowser.MultiSelect = false;
            this.salesBrowser.Name = "salesBrowser";
            this.salesBrowser.ShowOpenMulti = true;
            this.salesBrowser.Size = new System.Drawing.Size(662, 379);
            this.salesBrowser.TabIndex = 57;
            this.salesBrowser.TopCount = 100;
            // 
            // voucherNumDataGridViewTextBoxColumn4
            // 
            this.voucherNumDataGridViewTextBoxColumn4.DataPropertyName = "VoucherNum";
            this.voucherNumDataGridViewTextBoxColumn4.HeaderText = "Referenciaszám";
            this.voucherNumDataGridViewTextBoxColumn4.Name = "voucherNumDataGridViewTextBoxColumn4";
            // 
            // dateDataGridViewTextBoxColumn
            // 
            this.dateDataGridViewTextBoxColumn.DataPropertyName = "Date";
            this.dateDataGridViewTextBoxColumn.HeaderText = "Dátum";
            this.dateDataGridViewTextBoxColumn.Name = "dateDataGridViewTextBoxColumn";
            this.dateDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dateDataGridViewTextBoxColumn.Width = 85;
            // 
            // subjectDataGridViewTextBoxColumn1
            // 
            this.subjectDataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.subjectDataGridViewTextBoxColumn1.DataPropertyName = "Subject";
            this.subjectDataGridViewTextBoxColumn1.HeaderText = "Megnevezés";
            this.subjectDataGridViewTextBoxColumn1.Name = "subjectDataGridViewTextBoxColumn1";
            // 
            // valueDataGridViewTextBoxColumn
            // 
            this.valueDataGridViewTextBoxColumn.DataPropertyName = "Value";
            dataGridViewCellStyle46.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.valueDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle46;
            this.valueDataGridViewTextBoxColumn.HeaderText = "Érték";
            this.valueDataGridViewTextBoxColumn.Name = "valueDataGridViewTextBoxColumn";
            this.valueDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.valueDataGridViewTextBoxColumn.Width = 90;
            // 
            // idDataGridViewTextBoxColumn4
            // 
            this.idDataGridViewTextBoxColumn4.DataPropertyName = "Id";
            dataGridViewCellStyle47.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.idDataGridViewTextBoxColumn4.DefaultCellStyle = dataGridViewCellStyle47;
            this.idDataGridViewTextBoxColumn4.HeaderText = "Id";
            this.idDataGridViewTextBoxColumn4.Name = "idDataGridViewTextBoxColumn4";
            this.idDataGridViewTextBoxColumn4.ReadOnly = true;
            this.idDataGridViewTextBoxColumn4.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.idDataGridViewTextBoxColumn4.Visible = false;
            this.idDataGridViewTextBoxColumn4.Width = 35;
            // 
            // salesBindingSource
            // 
            this.salesBindingSource.DataMember = "Sales";
            this.salesBindingSource.DataSource = this.cRMDialogDataSet;
            // 
            // panel16
            // 
            this.panel16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(172)))), ((int)(((byte)(150)))));
            this.panel16.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel16.Location = new System.Drawing.Point(0, 379);
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(662, 1);
            this.panel16.TabIndex = 68;
            // 
            // panel13
            // 
            this.panel13.Controls.Add(this.label4);
            this.panel13.Controls.Add(this.salesDescriptionTextBox);
            this.panel13.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel13.Location = new System.Drawing.Point(0, 380);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(662, 73);
            this.panel13.TabIndex = 67;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label4.Location = new System.Drawing.Point(0, 4);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(68, 13);
            this.label4.TabIndex = 1;
            this.label4.Text = "Megjegyzés:";
            // 
            // salesDescriptionTextBox
            // 
            this.salesDescriptionTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.salesBindingSource, "Description", true));
            this.salesDescriptionTextBox.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.salesDescriptionTextBox.Location = new System.Drawing.Point(0, 19);
            this.salesDescriptionTextBox.Multiline = true;
            this.salesDescriptionTextBox.Name = "salesDescriptionTextBox";
            this.salesDescriptionTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.salesDescriptionTextBox.Size = new System.Drawing.Size(662, 54);
            this.salesDescriptionTextBox.TabIndex = 0;
            // 
            // partnerGroupBox
            // 
            this.partnerGroupBox.Controls.Add(this.partnerAddressTextLabel);
            this.partnerGroupBox.Controls.Add(this.partnerNameTextLabel);
            this.partnerGroupBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.partnerGroupBox.Location = new System.Drawing.Point(3, 0);
            this.partnerGroupBox.Name = "partnerGroupBox";
            this.partnerGroupBox.Size = new System.Drawing.Size(690, 74);
            this.partnerGroupBox.TabIndex = 0;
            this.partnerGroupBox.TabStop = false;
            // 
            // partnerAddressTextLabel
            // 
            this.partnerAddressTextLabel.AutoSize = true;
            this.partnerAddressTextLabel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.partnerBindingSource, "Address", true));
            this.partnerAddressTextLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.partnerAddressTextLabel.Location = new System.Drawing.Point(11, 44);
            this.partnerAddressTextLabel.Name = "partnerAddressTextLabel";
            this.partnerAddressTextLabel.Size = new System.Drawing.Size(13, 16);
            this.partnerAddressTextLabel.TabIndex = 1;
            this.partnerAddressTextLabel.Text = "-";
            // 
            // partnerNameTextLabel
            // 
            this.partnerNameTextLabel.AutoSize = true;
            this.partnerNameTextLabel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.partnerBindingSource, "PartnerName", true));
            this.partnerNameTextLabel.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.partnerNameTextLabel.Location = new System.Drawing.Point(10, 21);
            this.partnerNameTextLabel.Name = "partnerNameTextLabel";
            this.partnerNameTextLabel.Size = new System.Drawing.Size(16, 19);
            this.partnerNameTextLabel.TabIndex = 0;
            this.partnerNameTextLabel.Text = "-";
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "Id";
            this.dataGridViewTextBoxColumn1.HeaderText = "Id";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Visible = false;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "AvatarId";
            this.dataGridViewTextBoxColumn2.HeaderText = "AvatarId";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.Visible = false;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "RealCountryId";
            this.dataGridViewTextBoxColumn3.HeaderText = "RealCountryId";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.Visible = false;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "RealStreet";
            this.dataGridViewTextBoxColumn4.HeaderText = "RealStreet";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.Visible = false;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.DataPropertyName = "RealCity";
            this.dataGridViewTextBoxColumn5.HeaderText = "RealCity";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.Visible = false;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.DataPropertyName = "RealZip";
            this.dataGridViewTextBoxColumn6.HeaderText = "RealZip";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.Visible = false;
            // 
            // partnerEventTableAdapter
            // 
            this.partnerEventTableAdapter.ClearBeforeFill = true;
            // 
            // partnerTableAdapter
            // 
            this.partnerTableAdapter.ClearBeforeFill = true;
            // 
            // partnerClientNoTableAdapter
            // 
            this.partnerClientNoTableAdapter.ClearBeforeFill = true;
            // 
            // categoryTableAdapter
            // 
            this.categoryTableAdapter.ClearBeforeFill = true;
            // 
            // departmentContactTableAdapter
            // 
            this.departmentContactTableAdapter.ClearBeforeFill = true;
            // 
            // departmentChannelTableAdapter
            // 
            this.departmentChannelTableAdapter.ClearBeforeFill = true;
            // 
            // categoryLookupTableAdapter
            // 
            this.categoryLookupTableAdapter.ClearBeforeFill = true;
            // 
            // contractTableAdapter
            // 
            this.contractTableAdapter.ClearBeforeFill = true;
            // 
            // registrarTableAdapter
            // 
            this.registrarTableAdapter.ClearBeforeFill = true;
            // 
            // clicxoftDatabaseRevisonBindingSource
            // 
            this.clicxoftDatabaseRevisonBindingSource.DataMember = "ClicxoftDatabaseRevison";
            this.clicxoftDatabaseRevisonBindingSource.DataSource = this.cRMDialogDataSet;
            // 
            // clicxoftDatabaseRevisonTableAdapter
            // 
            this.clicxoftDatabaseRevisonTableAdapter.ClearBeforeFill = true;
            // 
            // serviceWorksheetBrowserTableAdapter
            // 
            this.serviceWorksheetBrowserTableAdapter.ClearBeforeFill = true;
            // 
            // invoiceTableAdapter
            // 
            this.invoiceTableAdapter.ClearBeforeFill = true;
            // 
            // debitManagementTableAdapter
            // 
            this.debitManagementTableAdapter.ClearBeforeFill = true;
            // 
            // xTaskTableAdapter
            // 
            this.xTaskTableAdapter.ClearBeforeFill = true;
            // 
            // partnerTodoTableAdapter
            // 
            this.partnerTodoTableAdapter.ClearBeforeFill = true;
            // 
            // salesTableAdapter
            // 
            this.salesTableAdapter.ClearBeforeFill = true;
            // 
            // leasingTableAdapter
            // 
            this.leasingTableAdapter.ClearBeforeFill = true;
            // 
            // invoiceFileNameDataGridViewTextBoxColumn
            // 
            this.invoiceFileNameDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.invoiceFileNameDataGridViewTextBoxColumn.DataPropertyName = "InvoiceFileName";
            this.invoiceFileNameDataGridViewTextBoxColumn.HeaderText = "Számlatömb";
            this.invoiceFileNameDataGridViewTextBoxColumn.Name = "invoiceFileNameDataGridViewTextBoxColumn";
            // 
            // invoiceDateDataGridViewTextBoxColumn
            // 
            this.invoiceDateDataGridViewTextBoxColumn.DataPropertyName = "InvoiceDate";
            this.invoiceDateDataGridViewTextBoxColumn.HeaderText = "Számla kelte";
            this.invoiceDateDataGridViewTextBoxColumn.Name = "invoiceDateDataGridViewTextBoxColumn";
            this.invoiceDateDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.invoiceDateDataGridViewTextBoxColumn.Width = 80;
            // 
            // voucherNumDataGridViewTextBoxColumn2
            // 
            this.voucherNumDataGridViewTextBoxColumn2.DataPropertyName = "VoucherNum";
            this.voucherNumDataGridViewTextBoxColumn2.HeaderText = "Számlaszám";
            this.voucherNumDataGridViewTextBoxColumn2.Name = "voucherNumDataGridViewTextBoxColumn2";
            this.voucherNumDataGridViewTextBoxColumn2.Width = 120;
            // 
            // currencyIdDataGridViewTextBoxColumn
            // 
            this.currencyIdDataGridViewTextBoxColumn.DataPropertyName = "CurrencyId";
            this.currencyIdDataGridViewTextBoxColumn.HeaderText = "Deviza";
            this.currencyIdDataGridViewTextBoxColumn.Name = "currencyIdDataGridViewTextBoxColumn";
            this.currencyIdDataGridViewTextBoxColumn.Width = 55;
            // 
            // paymentNameDataGridViewTextBoxColumn
            // 
            this.paymentNameDataGridViewTextBoxColumn.DataPropertyName = "PaymentName";
            this.paymentNameDataGridViewTextBoxColumn.HeaderText = "Fizetési mód";
            this.paymentNameDataGridViewTextBoxColumn.Name = "paymentNameDataGridViewTextBoxColumn";
            this.paymentNameDataGridViewTextBoxColumn.Visible = false;
            // 
            // totalDataGridViewTextBoxColumn
            // 
            this.totalDataGridViewTextBoxColumn.DataPropertyName = "Total";
            dataGridViewCellStyle48.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.totalDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle48;
            this.totalDataGridViewTextBoxColumn.HeaderText = "Számlaérték";
            this.totalDataGridViewTextBoxColumn.Name = "totalDataGridViewTextBoxColumn";
            this.totalDataGridViewTextBoxColumn.ReadOnly = true;
            this.totalDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.totalDataGridViewTextBoxColumn.Width = 80;
            // 
            // paidAmountDataGridViewTextBoxColumn
            // 
            this.paidAmountDataGridViewTextBoxColumn.DataPropertyName = "PaidAmount";
            dataGridViewCellStyle49.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.paidAmountDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle49;
            this.paidAmountDataGridViewTextBoxColumn.HeaderText = "Fizetve";
            this.paidAmountDataGridViewTextBoxColumn.Name = "paidAmountDataGridViewTextBoxColumn";
            this.paidAmountDataGridViewTextBoxColumn.ReadOnly = true;
            this.paidAmountDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.paidAmountDataGridViewTextBoxColumn.Width = 80;
            // 
            // remainAmountDataGridViewTextBoxColumn
            // 
            this.remainAmountDataGridViewTextBoxColumn.DataPropertyName = "RemainAmount";
            dataGridViewCellStyle50.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.remainAmountDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle50;
            this.remainAmountDataGridViewTextBoxColumn.HeaderText = "Hátralék";
            this.remainAmountDataGridViewTextBoxColumn.Name = "remainAmountDataGridViewTextBoxColumn";
            this.remainAmountDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.remainAmountDataGridViewTextBoxColumn.Width = 80;
            // 
            // idDataGridViewTextBoxColumn
            // 
            this.idDataGridViewTextBoxColumn.DataPropertyName = "Id";
            this.idDataGridViewTextBoxColumn.HeaderText = "Id";
            this.idDataGridViewTextBoxColumn.Name = "idDataGridViewTextBoxColumn";
            this.idDataGridViewTextBoxColumn.ReadOnly = true;
            this.idDataGridViewTextBoxColumn.Visible = false;
            // 
            // CRMDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(992, 666);
            this.MinimumSize = new System.Drawing.Size(263, 94);
            this.Name = "CRMDialog";
            this.Text = "Partner CRM adatok";
            this.Load += new System.EventHandler(this.CRMDialog_Load);
            this.MainPanel.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.browserGroupBox.ResumeLayout(false);
            this.browserGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Browser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.partnerBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRMDialogDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.browserToolStrip1)).EndInit();
            this.filterPanel.ResumeLayout(false);
            this.filterPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.categoryLookupBindingSource)).EndInit();
            this.tabcontrolGroupBox.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabControl.ResumeLayout(false);
            this.contactPage.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            this.identGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.identBrowser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.partnerClientNoBindingSource)).EndInit();
            this.channelGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.communicationBrowser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.departmentChannelBindingSource)).EndInit();
            this.categoryGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.categoryBrowser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.categoryBindingSource)).EndInit();
            this.contactGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.contactBrowser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.departmentContactBindingSource)).EndInit();
            this.extraDataPage.ResumeLayout(false);
            this.extraDataPanel.ResumeLayout(false);
            this.attachementPage.ResumeLayout(false);
            this.eventPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.eventBrowser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.partnerEventBindingSource)).EndInit();
            this.eventNotePanel.ResumeLayout(false);
            this.eventNotePanel.PerformLayout();
            this.todoPage.ResumeLayout(false);
            this.todoPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.todoBrowser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.partnerTodoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.browserToolStrip2)).EndInit();
            this.browserToolStrip2.ResumeLayout(false);
            this.browserToolStrip2.PerformLayout();
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabControl2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.contractBrowser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.contractBindingSource)).EndInit();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.browserToolStrip3)).EndInit();
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.debitBrowser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.debitManagementBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.browserToolStrip7)).EndInit();
            this.tabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.taskBrowser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xTaskBindingSource)).EndInit();
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.invoiceBrowser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.invoiceBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.browserToolStrip6)).EndInit();
            this.tabPage7.ResumeLayout(false);
            this.tabPage7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.worksheetBrowser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.serviceWorksheetBrowserBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.browserToolStrip5)).EndInit();
            this.tabPage8.ResumeLayout(false);
            this.tabPage8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.docuBrowser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.registrarBindingSource)).EndInit();
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.browserToolStrip4)).EndInit();
            this.tabPage9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.leasingBrowser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leasingBindingSource)).EndInit();
            this.panel14.ResumeLayout(false);
            this.panel14.PerformLayout();
            this.tabPage10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.salesBrowser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.salesBindingSource)).EndInit();
            this.panel13.ResumeLayout(false);
            this.panel13.PerformLayout();
            this.partnerGroupBox.ResumeLayout(false);
            this.partnerGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.clicxoftDatabaseRevisonBindingSource)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
