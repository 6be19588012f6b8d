namespace Partner
{
    using System;

    partial class BusinessCardDialog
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
                components.Dispose( );
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BusinessCardDialog));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.businessCardPanel = new System.Windows.Forms.Panel();
            this.nameTextLabel = new System.Windows.Forms.Label();
            this.contactBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.businessCardDialogDataSet = new Partner.BusinessCardDialogDataSet();
            this.firmNameTextLabel = new System.Windows.Forms.Label();
            this.partnerBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.firmPhoneTextLabel = new System.Windows.Forms.Label();
            this.homePageTextLabel = new System.Windows.Forms.Label();
            this.firmCityLabel = new System.Windows.Forms.Label();
            this.emailTextLabel = new System.Windows.Forms.Label();
            this.contactChannelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.phoneTextLabel = new System.Windows.Forms.Label();
            this.contactChannelPhoneBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.titleTextLabel = new System.Windows.Forms.Label();
            this.SepPanel = new System.Windows.Forms.Panel();
            this.emailAddressLabel = new System.Windows.Forms.Label();
            this.phoneTextEdit = new Cobra.Custom.TextEdit();
            this.telLabel = new System.Windows.Forms.Label();
            this.contactTextEdit = new Cobra.Custom.TextEdit();
            this.contactNameLabel = new System.Windows.Forms.Label();
            this.firmLabel = new System.Windows.Forms.Label();
            this.emailTextEdit = new Cobra.Custom.TextEdit();
            this.businessCardGroupBox = new System.Windows.Forms.GroupBox();
            this.contactGroupBox = new System.Windows.Forms.GroupBox();
            this.checkContactBtn = new System.Windows.Forms.Button();
            this.titleTextEdit = new Cobra.Custom.TextEdit();
            this.titleLabel = new System.Windows.Forms.Label();
            this.partnerGroupBox = new System.Windows.Forms.GroupBox();
            this.partnerEditButton = new Cobra.Custom.CButton();
            this.emailFirmTextEdit = new Cobra.Custom.TextEdit();
            this.emailFirmLabel = new System.Windows.Forms.Label();
            this.partnerAddButton = new Cobra.Custom.CButton();
            this.phoneFirmLabel = new System.Windows.Forms.Label();
            this.partnerPhoneTextEdit = new Cobra.Custom.TextEdit();
            this.homeLabel = new System.Windows.Forms.Label();
            this.homaPageTextEdit = new Cobra.Custom.TextEdit();
            this.StreetTextEdit = new Cobra.Custom.TextEdit();
            this.CityTextEdit = new Cobra.Custom.TextEdit();
            this.ZipTextEdit = new Cobra.Custom.TextEdit();
            this.AddressLabel = new Cobra.Custom.TextLabel();
            this.PartnerEdit = new Cobra.Conto.Partner.PartnerEdit();
            this.browserPanel = new System.Windows.Forms.Panel();
            this.checkContactGroupBox = new System.Windows.Forms.GroupBox();
            this.Browser = new Cobra.Custom.CBrowserGrid();
            this.nameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EmailColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SmsColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.checkContactBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.closePanel = new System.Windows.Forms.Panel();
            this.closeBrowserBtn = new System.Windows.Forms.Button();
            this.contactTableAdapter = new Partner.BusinessCardDialogDataSetTableAdapters.ContactTableAdapter();
            this.partnerTableAdapter = new Partner.BusinessCardDialogDataSetTableAdapters.PartnerTableAdapter();
            this.contactChannelTableAdapter = new Partner.BusinessCardDialogDataSetTableAdapters.ContactChannelTableAdapter();
            this.contactChannelPhoneTableAdapter = new Partner.BusinessCardDialogDataSetTableAdapters.ContactChannelPhoneTableAdapter();
            this.departmentChannelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.departmentChannelTableAdapter = new Partner.BusinessCardDialogDataSetTableAdapters.DepartmentChannelTableAdapter();
            this.departmentContactBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.departmentContactTableAdapter = new Partner.BusinessCardDialogDataSetTableAdapters.DepartmentContactTableAdapter();
            this.departmentChannelPhoneBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.departmentChannelPhoneTableAdapter = new Partner.BusinessCardDialogDataSetTableAdapters.DepartmentChannelPhoneTableAdapter();
            this.channelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.channelTableAdapter = new Partner.BusinessCardDialogDataSetTableAdapters.ChannelTableAdapter();
            this.departmentChannelEmailBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.departmentChannelEmailTableAdapter = new Partner.BusinessCardDialogDataSetTableAdapters.DepartmentChannelEmailTableAdapter();
            this.checkContactBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.checkContactTableAdapter = new Partner.BusinessCardDialogDataSetTableAdapters.CheckContactTableAdapter();
            this.FunctionPanel.SuspendLayout();
            this.DataPanel.SuspendLayout();
            this.ButtonsPanel.SuspendLayout();
            this.MainPanel.SuspendLayout();
            this.businessCardPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.contactBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.businessCardDialogDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.partnerBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.contactChannelBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.contactChannelPhoneBindingSource)).BeginInit();
            this.businessCardGroupBox.SuspendLayout();
            this.contactGroupBox.SuspendLayout();
            this.partnerGroupBox.SuspendLayout();
            this.browserPanel.SuspendLayout();
            this.checkContactGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Browser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkContactBindingSource1)).BeginInit();
            this.closePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.departmentChannelBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.departmentContactBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.departmentChannelPhoneBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.channelBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.departmentChannelEmailBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkContactBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // FunctionPanel
            // 
            this.FunctionPanel.Location = new System.Drawing.Point(0, 534);
            this.FunctionPanel.Size = new System.Drawing.Size(441, 39);
            // 
            // DataPanel
            // 
            this.DataPanel.Controls.Add(this.partnerGroupBox);
            this.DataPanel.Controls.Add(this.contactGroupBox);
            this.DataPanel.Controls.Add(this.browserPanel);
            this.DataPanel.Padding = new System.Windows.Forms.Padding(6);
            this.DataPanel.Size = new System.Drawing.Size(441, 534);
            // 
            // ButtonsPanel
            // 
            this.ButtonsPanel.Location = new System.Drawing.Point(254, 1);
            // 
            // FunctionSeparatorPanel
            // 
            this.FunctionSeparatorPanel.Size = new System.Drawing.Size(441, 1);
            // 
            // MainPanel
            // 
            this.MainPanel.Size = new System.Drawing.Size(441, 573);
            // 
            // businessCardPanel
            // 
            this.businessCardPanel.BackColor = System.Drawing.Color.White;
            this.businessCardPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.businessCardPanel.Controls.Add(this.nameTextLabel);
            this.businessCardPanel.Controls.Add(this.firmNameTextLabel);
            this.businessCardPanel.Controls.Add(this.firmPhoneTextLabel);
            this.businessCardPanel.Controls.Add(this.homePageTextLabel);
            this.businessCardPanel.Controls.Add(this.firmCityLabel);
            this.businessCardPanel.Controls.Add(this.emailTextLabel);
            this.businessCardPanel.Controls.Add(this.phoneTextLabel);
            this.businessCardPanel.Controls.Add(this.titleTextLabel);
            this.businessCardPanel.Controls.Add(this.SepPanel);
            this.businessCardPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.businessCardPanel.Location = new System.Drawing.Point(12, 20);
            this.businessCardPanel.Name = "businessCardPanel";
            this.businessCardPanel.Size = new System.Drawing.Size(405, 175);
            this.businessCardPanel.TabIndex = 0;
            // 
            // nameTextLabel
            // 
            this.nameTextLabel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.contactBindingSource, "Name", true));
            this.nameTextLabel.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.nameTextLabel.ForeColor = System.Drawing.Color.Silver;
            this.nameTextLabel.Location = new System.Drawing.Point(16, 65);
            this.nameTextLabel.Name = "nameTextLabel";
            this.nameTextLabel.Size = new System.Drawing.Size(295, 17);
            this.nameTextLabel.TabIndex = 1;
            this.nameTextLabel.Text = "<név>";
            this.nameTextLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // contactBindingSource
            // 
            this.contactBindingSource.DataMember = "Contact";
            this.contactBindingSource.DataSource = this.businessCardDialogDataSet;
            // 
            // businessCardDialogDataSet
            // 
            this.businessCardDialogDataSet.DataSetName = "BusinessCardDialogDataSet";
            this.businessCardDialogDataSet.EnforceConstraints = false;
            this.businessCardDialogDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // firmNameTextLabel
            // 
            this.firmNameTextLabel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.partnerBindingSource, "PartnerName", true));
            this.firmNameTextLabel.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.firmNameTextLabel.ForeColor = System.Drawing.Color.Silver;
            this.firmNameTextLabel.Location = new System.Drawing.Point(16, 8);
            this.firmNameTextLabel.Name = "firmNameTextLabel";
            this.firmNameTextLabel.Size = new System.Drawing.Size(350, 17);
            this.firmNameTextLabel.TabIndex = 7;
            this.firmNameTextLabel.Text = "<cég neve>";
            this.firmNameTextLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // partnerBindingSource
            // 
            this.partnerBindingSource.DataMember = "Partner";
            this.partnerBindingSource.DataSource = this.businessCardDialogDataSet;
            // 
            // firmPhoneTextLabel
            // 
            this.firmPhoneTextLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.firmPhoneTextLabel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.partnerBindingSource, "Phone", true));
            this.firmPhoneTextLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.firmPhoneTextLabel.ForeColor = System.Drawing.Color.Silver;
            this.firmPhoneTextLabel.Location = new System.Drawing.Point(203, 126);
            this.firmPhoneTextLabel.Name = "firmPhoneTextLabel";
            this.firmPhoneTextLabel.Size = new System.Drawing.Size(194, 16);
            this.firmPhoneTextLabel.TabIndex = 13;
            this.firmPhoneTextLabel.Text = "<cég telefonszám>";
            this.firmPhoneTextLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // homePageTextLabel
            // 
            this.homePageTextLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.homePageTextLabel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.partnerBindingSource, "HomaPage", true));
            this.homePageTextLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.homePageTextLabel.ForeColor = System.Drawing.Color.Silver;
            this.homePageTextLabel.Location = new System.Drawing.Point(203, 142);
            this.homePageTextLabel.Name = "homePageTextLabel";
            this.homePageTextLabel.Size = new System.Drawing.Size(194, 16);
            this.homePageTextLabel.TabIndex = 11;
            this.homePageTextLabel.Text = "<cég honlap cím>";
            this.homePageTextLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // firmCityLabel
            // 
            this.firmCityLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.firmCityLabel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.partnerBindingSource, "Address", true));
            this.firmCityLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.firmCityLabel.ForeColor = System.Drawing.Color.Silver;
            this.firmCityLabel.Location = new System.Drawing.Point(156, 110);
            this.firmCityLabel.Name = "firmCityLabel";
            this.firmCityLabel.Size = new System.Drawing.Size(241, 16);
            this.firmCityLabel.TabIndex = 8;
            this.firmCityLabel.Text = "<cég címe: irszam, helység>";
            this.firmCityLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // emailTextLabel
            // 
            this.emailTextLabel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.contactChannelBindingSource, "Value", true));
            this.emailTextLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.emailTextLabel.ForeColor = System.Drawing.Color.Silver;
            this.emailTextLabel.Location = new System.Drawing.Point(16, 143);
            this.emailTextLabel.Name = "emailTextLabel";
            this.emailTextLabel.Size = new System.Drawing.Size(171, 15);
            this.emailTextLabel.TabIndex = 6;
            this.emailTextLabel.Text = "<email cím>";
            this.emailTextLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // contactChannelBindingSource
            // 
            this.contactChannelBindingSource.DataMember = "ContactChannel";
            this.contactChannelBindingSource.DataSource = this.businessCardDialogDataSet;
            // 
            // phoneTextLabel
            // 
            this.phoneTextLabel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.contactChannelPhoneBindingSource, "Value", true));
            this.phoneTextLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.phoneTextLabel.ForeColor = System.Drawing.Color.Silver;
            this.phoneTextLabel.Location = new System.Drawing.Point(16, 127);
            this.phoneTextLabel.Name = "phoneTextLabel";
            this.phoneTextLabel.Size = new System.Drawing.Size(171, 15);
            this.phoneTextLabel.TabIndex = 4;
            this.phoneTextLabel.Text = "<telefonszám>";
            this.phoneTextLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // contactChannelPhoneBindingSource
            // 
            this.contactChannelPhoneBindingSource.DataMember = "ContactChannelPhone";
            this.contactChannelPhoneBindingSource.DataSource = this.businessCardDialogDataSet;
            // 
            // titleTextLabel
            // 
            this.titleTextLabel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.partnerBindingSource, "Title", true));
            this.titleTextLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.titleTextLabel.ForeColor = System.Drawing.Color.Silver;
            this.titleTextLabel.Location = new System.Drawing.Point(16, 80);
            this.titleTextLabel.Name = "titleTextLabel";
            this.titleTextLabel.Size = new System.Drawing.Size(134, 18);
            this.titleTextLabel.TabIndex = 2;
            this.titleTextLabel.Text = "<beosztás>";
            this.titleTextLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SepPanel
            // 
            this.SepPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(172)))), ((int)(((byte)(150)))));
            this.SepPanel.Location = new System.Drawing.Point(19, 28);
            this.SepPanel.Name = "SepPanel";
            this.SepPanel.Size = new System.Drawing.Size(373, 1);
            this.SepPanel.TabIndex = 0;
            // 
            // emailAddressLabel
            // 
            this.emailAddressLabel.AutoSize = true;
            this.emailAddressLabel.Location = new System.Drawing.Point(9, 101);
            this.emailAddressLabel.Name = "emailAddressLabel";
            this.emailAddressLabel.Size = new System.Drawing.Size(53, 13);
            this.emailAddressLabel.TabIndex = 63;
            this.emailAddressLabel.Text = "Email cím:";
            this.emailAddressLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // phoneTextEdit
            // 
            this.phoneTextEdit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.phoneTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.contactChannelPhoneBindingSource, "Value", true));
            this.phoneTextEdit.Location = new System.Drawing.Point(82, 70);
            this.phoneTextEdit.Name = "phoneTextEdit";
            this.phoneTextEdit.Size = new System.Drawing.Size(176, 21);
            this.phoneTextEdit.TabIndex = 62;
            this.phoneTextEdit.TextChanged += new System.EventHandler(this.phoneTextEdit_TextChanged);
            // 
            // telLabel
            // 
            this.telLabel.AutoSize = true;
            this.telLabel.Location = new System.Drawing.Point(9, 74);
            this.telLabel.Name = "telLabel";
            this.telLabel.Size = new System.Drawing.Size(71, 13);
            this.telLabel.TabIndex = 61;
            this.telLabel.Text = "Telefonszám:";
            this.telLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // contactTextEdit
            // 
            this.contactTextEdit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.contactTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.contactBindingSource, "Name", true));
            this.contactTextEdit.GrayText = "<név>";
            this.contactTextEdit.Location = new System.Drawing.Point(82, 16);
            this.contactTextEdit.Name = "contactTextEdit";
            this.contactTextEdit.Size = new System.Drawing.Size(237, 21);
            this.contactTextEdit.TabIndex = 60;
            this.contactTextEdit.TextChanged += new System.EventHandler(this.contactTextEdit_TextChanged);
            // 
            // contactNameLabel
            // 
            this.contactNameLabel.AutoSize = true;
            this.contactNameLabel.Location = new System.Drawing.Point(9, 20);
            this.contactNameLabel.Name = "contactNameLabel";
            this.contactNameLabel.Size = new System.Drawing.Size(36, 13);
            this.contactNameLabel.TabIndex = 59;
            this.contactNameLabel.Text = "Név:*";
            // 
            // firmLabel
            // 
            this.firmLabel.AutoSize = true;
            this.firmLabel.Location = new System.Drawing.Point(9, 23);
            this.firmLabel.Name = "firmLabel";
            this.firmLabel.Size = new System.Drawing.Size(30, 13);
            this.firmLabel.TabIndex = 58;
            this.firmLabel.Text = "Név:";
            // 
            // emailTextEdit
            // 
            this.emailTextEdit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.emailTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.contactChannelBindingSource, "Value", true));
            this.emailTextEdit.Location = new System.Drawing.Point(82, 97);
            this.emailTextEdit.Name = "emailTextEdit";
            this.emailTextEdit.Size = new System.Drawing.Size(237, 21);
            this.emailTextEdit.TabIndex = 64;
            this.emailTextEdit.TextChanged += new System.EventHandler(this.emailTextEdit_TextChanged);
            // 
            // businessCardGroupBox
            // 
            this.businessCardGroupBox.Controls.Add(this.businessCardPanel);
            this.businessCardGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.businessCardGroupBox.Location = new System.Drawing.Point(0, 0);
            this.businessCardGroupBox.Name = "businessCardGroupBox";
            this.businessCardGroupBox.Padding = new System.Windows.Forms.Padding(12, 6, 12, 6);
            this.businessCardGroupBox.Size = new System.Drawing.Size(429, 206);
            this.businessCardGroupBox.TabIndex = 1;
            this.businessCardGroupBox.TabStop = false;
            this.businessCardGroupBox.Text = "Névjegykártya";
            // 
            // contactGroupBox
            // 
            this.contactGroupBox.Controls.Add(this.checkContactBtn);
            this.contactGroupBox.Controls.Add(this.titleTextEdit);
            this.contactGroupBox.Controls.Add(this.titleLabel);
            this.contactGroupBox.Controls.Add(this.contactTextEdit);
            this.contactGroupBox.Controls.Add(this.emailTextEdit);
            this.contactGroupBox.Controls.Add(this.emailAddressLabel);
            this.contactGroupBox.Controls.Add(this.phoneTextEdit);
            this.contactGroupBox.Controls.Add(this.contactNameLabel);
            this.contactGroupBox.Controls.Add(this.telLabel);
            this.contactGroupBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.contactGroupBox.Location = new System.Drawing.Point(6, 212);
            this.contactGroupBox.Name = "contactGroupBox";
            this.contactGroupBox.Size = new System.Drawing.Size(429, 128);
            this.contactGroupBox.TabIndex = 65;
            this.contactGroupBox.TabStop = false;
            this.contactGroupBox.Text = "Kontakt adatok";
            // 
            // checkContactBtn
            // 
            this.checkContactBtn.Image = global::Partner.Properties.Resources.open1;
            this.checkContactBtn.Location = new System.Drawing.Point(324, 14);
            this.checkContactBtn.Name = "checkContactBtn";
            this.checkContactBtn.Size = new System.Drawing.Size(28, 25);
            this.checkContactBtn.TabIndex = 67;
            this.checkContactBtn.Text = " ";
            this.checkContactBtn.UseVisualStyleBackColor = true;
            this.checkContactBtn.Click += new System.EventHandler(this.checkContactBtn_Click);
            // 
            // titleTextEdit
            // 
            this.titleTextEdit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.titleTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.partnerBindingSource, "Title", true));
            this.titleTextEdit.Location = new System.Drawing.Point(82, 43);
            this.titleTextEdit.Name = "titleTextEdit";
            this.titleTextEdit.Size = new System.Drawing.Size(176, 21);
            this.titleTextEdit.TabIndex = 66;
            this.titleTextEdit.TextChanged += new System.EventHandler(this.titleTextEdit_TextChanged);
            // 
            // titleLabel
            // 
            this.titleLabel.AutoSize = true;
            this.titleLabel.Location = new System.Drawing.Point(9, 47);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.Size = new System.Drawing.Size(54, 13);
            this.titleLabel.TabIndex = 65;
            this.titleLabel.Text = "Beosztás:";
            this.titleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // partnerGroupBox
            // 
            this.partnerGroupBox.Controls.Add(this.partnerEditButton);
            this.partnerGroupBox.Controls.Add(this.emailFirmTextEdit);
            this.partnerGroupBox.Controls.Add(this.emailFirmLabel);
            this.partnerGroupBox.Controls.Add(this.partnerAddButton);
            this.partnerGroupBox.Controls.Add(this.phoneFirmLabel);
            this.partnerGroupBox.Controls.Add(this.partnerPhoneTextEdit);
            this.partnerGroupBox.Controls.Add(this.homeLabel);
            this.partnerGroupBox.Controls.Add(this.homaPageTextEdit);
            this.partnerGroupBox.Controls.Add(this.StreetTextEdit);
            this.partnerGroupBox.Controls.Add(this.CityTextEdit);
            this.partnerGroupBox.Controls.Add(this.ZipTextEdit);
            this.partnerGroupBox.Controls.Add(this.AddressLabel);
            this.partnerGroupBox.Controls.Add(this.PartnerEdit);
            this.partnerGroupBox.Controls.Add(this.firmLabel);
            this.partnerGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.partnerGroupBox.Location = new System.Drawing.Point(6, 340);
            this.partnerGroupBox.Name = "partnerGroupBox";
            this.partnerGroupBox.Size = new System.Drawing.Size(429, 188);
            this.partnerGroupBox.TabIndex = 66;
            this.partnerGroupBox.TabStop = false;
            this.partnerGroupBox.Text = "Cég (partner) adatok";
            // 
            // partnerEditButton
            // 
            this.partnerEditButton.Image = global::Partner.Properties.Resources.partner_edit;
            this.partnerEditButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.partnerEditButton.Location = new System.Drawing.Point(324, 18);
            this.partnerEditButton.Name = "partnerEditButton";
            this.partnerEditButton.Size = new System.Drawing.Size(28, 25);
            this.partnerEditButton.TabIndex = 70;
            this.partnerEditButton.Text = "";
            this.partnerEditButton.Click += new System.EventHandler(this.partnerEditButton_Click);
            // 
            // emailFirmTextEdit
            // 
            this.emailFirmTextEdit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.emailFirmTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.partnerBindingSource, "Email", true));
            this.emailFirmTextEdit.Location = new System.Drawing.Point(81, 128);
            this.emailFirmTextEdit.Name = "emailFirmTextEdit";
            this.emailFirmTextEdit.Size = new System.Drawing.Size(238, 21);
            this.emailFirmTextEdit.TabIndex = 69;
            // 
            // emailFirmLabel
            // 
            this.emailFirmLabel.AutoSize = true;
            this.emailFirmLabel.Location = new System.Drawing.Point(12, 132);
            this.emailFirmLabel.Name = "emailFirmLabel";
            this.emailFirmLabel.Size = new System.Drawing.Size(35, 13);
            this.emailFirmLabel.TabIndex = 68;
            this.emailFirmLabel.Text = "Email:";
            // 
            // partnerAddButton
            // 
            this.partnerAddButton.Image = ((System.Drawing.Image)(resources.GetObject("partnerAddButton.Image")));
            this.partnerAddButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.partnerAddButton.Location = new System.Drawing.Point(356, 18);
            this.partnerAddButton.Name = "partnerAddButton";
            this.partnerAddButton.Size = new System.Drawing.Size(28, 25);
            this.partnerAddButton.TabIndex = 67;
            this.partnerAddButton.Text = "";
            this.partnerAddButton.Click += new System.EventHandler(this.partnerAddButton_Click);
            // 
            // phoneFirmLabel
            // 
            this.phoneFirmLabel.AutoSize = true;
            this.phoneFirmLabel.Location = new System.Drawing.Point(9, 105);
            this.phoneFirmLabel.Name = "phoneFirmLabel";
            this.phoneFirmLabel.Size = new System.Drawing.Size(47, 13);
            this.phoneFirmLabel.TabIndex = 66;
            this.phoneFirmLabel.Text = "Telefon:";
            // 
            // partnerPhoneTextEdit
            // 
            this.partnerPhoneTextEdit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.partnerPhoneTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.partnerBindingSource, "Phone", true));
            this.partnerPhoneTextEdit.Location = new System.Drawing.Point(81, 101);
            this.partnerPhoneTextEdit.Name = "partnerPhoneTextEdit";
            this.partnerPhoneTextEdit.Size = new System.Drawing.Size(238, 21);
            this.partnerPhoneTextEdit.TabIndex = 65;
            this.partnerPhoneTextEdit.TextChanged += new System.EventHandler(this.partnerPhoneTextEdit_TextChanged);
            // 
            // homeLabel
            // 
            this.homeLabel.AutoSize = true;
            this.homeLabel.Location = new System.Drawing.Point(12, 159);
            this.homeLabel.Name = "homeLabel";
            this.homeLabel.Size = new System.Drawing.Size(44, 13);
            this.homeLabel.TabIndex = 64;
            this.homeLabel.Text = "Honlap:";
            // 
            // homaPageTextEdit
            // 
            this.homaPageTextEdit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.homaPageTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.partnerBindingSource, "HomaPage", true));
            this.homaPageTextEdit.Location = new System.Drawing.Point(82, 155);
            this.homaPageTextEdit.Name = "homaPageTextEdit";
            this.homaPageTextEdit.Size = new System.Drawing.Size(238, 21);
            this.homaPageTextEdit.TabIndex = 63;
            this.homaPageTextEdit.TextChanged += new System.EventHandler(this.homaPageTextEdit_TextChanged);
            // 
            // StreetTextEdit
            // 
            this.StreetTextEdit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.StreetTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.partnerBindingSource, "RealStreet", true));
            this.StreetTextEdit.Enabled = false;
            this.StreetTextEdit.Location = new System.Drawing.Point(137, 74);
            this.StreetTextEdit.Name = "StreetTextEdit";
            this.StreetTextEdit.Size = new System.Drawing.Size(182, 21);
            this.StreetTextEdit.TabIndex = 62;
            // 
            // CityTextEdit
            // 
            this.CityTextEdit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CityTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.partnerBindingSource, "RealCity", true));
            this.CityTextEdit.Enabled = false;
            this.CityTextEdit.Location = new System.Drawing.Point(137, 47);
            this.CityTextEdit.Name = "CityTextEdit";
            this.CityTextEdit.Size = new System.Drawing.Size(182, 21);
            this.CityTextEdit.TabIndex = 61;
            // 
            // ZipTextEdit
            // 
            this.ZipTextEdit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.ZipTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.partnerBindingSource, "RealZip", true));
            this.ZipTextEdit.Enabled = false;
            this.ZipTextEdit.Location = new System.Drawing.Point(81, 47);
            this.ZipTextEdit.Name = "ZipTextEdit";
            this.ZipTextEdit.Size = new System.Drawing.Size(50, 21);
            this.ZipTextEdit.TabIndex = 60;
            // 
            // AddressLabel
            // 
            this.AddressLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.AddressLabel.Location = new System.Drawing.Point(9, 49);
            this.AddressLabel.Name = "AddressLabel";
            this.AddressLabel.Size = new System.Drawing.Size(28, 13);
            this.AddressLabel.TabIndex = 59;
            this.AddressLabel.Text = "Cím:";
            // 
            // PartnerEdit
            // 
            this.PartnerEdit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.PartnerEdit.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.partnerBindingSource, "PartnerId", true));
            this.PartnerEdit.Location = new System.Drawing.Point(82, 20);
            this.PartnerEdit.Name = "PartnerEdit";
            this.PartnerEdit.Size = new System.Drawing.Size(237, 21);
            this.PartnerEdit.TabIndex = 57;
            this.PartnerEdit.DataChangeCommitted += new System.EventHandler(this.PartnerEdit_DataChangeCommitted);
            // 
            // browserPanel
            // 
            this.browserPanel.Controls.Add(this.businessCardGroupBox);
            this.browserPanel.Controls.Add(this.checkContactGroupBox);
            this.browserPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.browserPanel.Location = new System.Drawing.Point(6, 6);
            this.browserPanel.Name = "browserPanel";
            this.browserPanel.Size = new System.Drawing.Size(429, 206);
            this.browserPanel.TabIndex = 1;
            // 
            // checkContactGroupBox
            // 
            this.checkContactGroupBox.Controls.Add(this.Browser);
            this.checkContactGroupBox.Controls.Add(this.closePanel);
            this.checkContactGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkContactGroupBox.Location = new System.Drawing.Point(0, 0);
            this.checkContactGroupBox.Name = "checkContactGroupBox";
            this.checkContactGroupBox.Padding = new System.Windows.Forms.Padding(6, 6, 6, 10);
            this.checkContactGroupBox.Size = new System.Drawing.Size(429, 206);
            this.checkContactGroupBox.TabIndex = 14;
            this.checkContactGroupBox.TabStop = false;
            this.checkContactGroupBox.Text = "Kontakt Adatok";
            this.checkContactGroupBox.Visible = false;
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
            this.nameColumn,
            this.EmailColumn,
            this.SmsColumn});
            this.Browser.DataSource = this.checkContactBindingSource1;
            this.Browser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Browser.Location = new System.Drawing.Point(6, 20);
            this.Browser.MultiSelect = false;
            this.Browser.Name = "Browser";
            this.Browser.RowTemplate.Height = 19;
            this.Browser.ShowDelete = false;
            this.Browser.ShowInsert = false;
            this.Browser.ShowOpen = false;
            this.Browser.ShowOpenMulti = true;
            this.Browser.ShowRefresh = false;
            this.Browser.Size = new System.Drawing.Size(390, 176);
            this.Browser.TabIndex = 3;
            this.Browser.TopCount = 100;
            // 
            // nameColumn
            // 
            this.nameColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.nameColumn.DataPropertyName = "Name";
            this.nameColumn.HeaderText = "Név";
            this.nameColumn.Name = "nameColumn";
            // 
            // EmailColumn
            // 
            this.EmailColumn.DataPropertyName = "Email";
            this.EmailColumn.HeaderText = "Email";
            this.EmailColumn.Name = "EmailColumn";
            this.EmailColumn.ReadOnly = true;
            this.EmailColumn.Width = 150;
            // 
            // SmsColumn
            // 
            this.SmsColumn.DataPropertyName = "SmS";
            this.SmsColumn.HeaderText = "Telefon";
            this.SmsColumn.Name = "SmsColumn";
            this.SmsColumn.ReadOnly = true;
            this.SmsColumn.Width = 115;
            // 
            // checkContactBindingSource1
            // 
            this.checkContactBindingSource1.DataMember = "CheckContact";
            this.checkContactBindingSource1.DataSource = this.businessCardDialogDataSet;
            // 
            // closePanel
            // 
            this.closePanel.Controls.Add(this.closeBrowserBtn);
            this.closePanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.closePanel.Location = new System.Drawing.Point(396, 20);
            this.closePanel.Name = "closePanel";
            this.closePanel.Size = new System.Drawing.Size(27, 176);
            this.closePanel.TabIndex = 4;
            // 
            // closeBrowserBtn
            // 
            this.closeBrowserBtn.Image = global::Partner.Properties.Resources.closing;
            this.closeBrowserBtn.Location = new System.Drawing.Point(0, 150);
            this.closeBrowserBtn.Name = "closeBrowserBtn";
            this.closeBrowserBtn.Size = new System.Drawing.Size(26, 25);
            this.closeBrowserBtn.TabIndex = 68;
            this.closeBrowserBtn.Text = " ";
            this.closeBrowserBtn.UseVisualStyleBackColor = true;
            this.closeBrowserBtn.Click += new System.EventHandler(this.closeBrowserBtn_Click);
            // 
            // contactTableAdapter
            // 
            this.contactTableAdapter.ClearBeforeFill = true;
            // 
            // partnerTableAdapter
            // 
            this.partnerTableAdapter.ClearBeforeFill = true;
            // 
            // contactChannelTableAdapter
            // 
            this.contactChannelTableAdapter.ClearBeforeFill = true;
            // 
            // contactChannelPhoneTableAdapter
            // 
            this.contactChannelPhoneTableAdapter.ClearBeforeFill = true;
            // 
            // departmentChannelBindingSource
            // 
            this.departmentChannelBindingSource.DataMember = "DepartmentChannel";
            this.departmentChannelBindingSource.DataSource = this.businessCardDialogDataSet;
            // 
            // departmentChannelTableAdapter
            // 
            this.departmentChannelTableAdapter.ClearBeforeFill = true;
            // 
            // departmentContactBindingSource
            // 
            this.departmentContactBindingSource.DataMember = "DepartmentContact";
            this.departmentContactBindingSource.DataSource = this.businessCardDialogDataSet;
            // 
            // departmentContactTableAdapter
            // 
            this.departmentContactTableAdapter.ClearBeforeFill = true;
            // 
            // departmentChannelPhoneBindingSource
            // 
            this.departmentChannelPhoneBindingSource.DataMember = "DepartmentChannelPhone";
            this.departmentChannelPhoneBindingSource.DataSource = this.businessCardDialogDataSet;
            // 
            // departmentChannelPhoneTableAdapter
            // 
            this.departmentChannelPhoneTableAdapter.ClearBeforeFill = true;
            // 
            // channelBindingSource
            // 
            this.channelBindingSource.DataMember = "Channel";
            this.channelBindingSource.DataSource = this.businessCardDialogDataSet;
            // 
            // channelTableAdapter
            // 
            this.channelTableAdapter.ClearBeforeFill = true;
            // 
            // departmentChannelEmailBindingSource
            // 
            this.departmentChannelEmailBindingSource.DataMember = "DepartmentChannelEmail";
            this.departmentChannelEmailBindingSource.DataSource = this.businessCardDialogDataSet;
            // 
            // departmentChannelEmailTableAdapter
            // 
            this.departmentChannelEmailTableAdapter.ClearBeforeFill = true;
            // 
            // checkContactBindingSource
            // 
            this.checkContactBindingSource.DataMember = "CheckContact";
            this.checkContactBindingSource.DataSource = this.businessCardDialogDataSet;
            // 
            // checkContactTableAdapter
            // 
            this.checkContactTableAdapter.ClearBeforeFill = true;
            // 
            // BusinessCardDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(441, 628);
            this.MinimumSize = new System.Drawing.Size(263, 133);
            this.Name = "BusinessCardDialog";
            this.Text = "Névjegykártya adatok";
            this.Load += new System.EventHandler(this.BusinessCardDialog_Load);
            this.FunctionPanel.ResumeLayout(false);
            this.DataPanel.ResumeLayout(false);
            this.ButtonsPanel.ResumeLayout(false);
            this.MainPanel.ResumeLayout(false);
            this.businessCardPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.contactBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.businessCardDialogDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.partnerBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.contactChannelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.contactChannelPhoneBindingSource)).EndInit();
            this.businessCardGroupBox.ResumeLayout(false);
            this.contactGroupBox.ResumeLayout(false);
            this.contactGroupBox.PerformLayout();
            this.partnerGroupBox.ResumeLayout(false);
            this.partnerGroupBox.PerformLayout();
            this.browserPanel.ResumeLayout(false);
            this.checkContactGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Browser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkContactBindingSource1)).EndInit();
            this.closePanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.departmentChannelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.departmentContactBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.departmentChannelPhoneBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.channelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.departmentChannelEmailBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkContactBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel businessCardPanel;
        private System.Windows.Forms.Panel SepPanel;
        private System.Windows.Forms.Label phoneTextLabel;
        private System.Windows.Forms.Label titleTextLabel;
        private System.Windows.Forms.Label nameTextLabel;
        private System.Windows.Forms.Label firmLabel;
        private Cobra.Conto.Partner.PartnerEdit PartnerEdit;
        private System.Windows.Forms.Label firmNameTextLabel;
        private System.Windows.Forms.Label emailTextLabel;
        private System.Windows.Forms.Label firmCityLabel;
        private Cobra.Custom.TextEdit phoneTextEdit;
        private System.Windows.Forms.Label telLabel;
        private Cobra.Custom.TextEdit contactTextEdit;
        private System.Windows.Forms.Label contactNameLabel;
        private System.Windows.Forms.Label emailAddressLabel;
        private Cobra.Custom.TextEdit emailTextEdit;
        private System.Windows.Forms.GroupBox businessCardGroupBox;
        private System.Windows.Forms.GroupBox contactGroupBox;
        private System.Windows.Forms.GroupBox partnerGroupBox;
        private Cobra.Custom.TextEdit StreetTextEdit;
        private Cobra.Custom.TextEdit CityTextEdit;
        private Cobra.Custom.TextEdit ZipTextEdit;
        private Cobra.Custom.TextLabel AddressLabel;
        private System.Windows.Forms.Label homeLabel;
        private Cobra.Custom.TextEdit homaPageTextEdit;
        private System.Windows.Forms.Label homePageTextLabel;
        private System.Windows.Forms.Label firmPhoneTextLabel;
        private System.Windows.Forms.BindingSource contactBindingSource;
        private BusinessCardDialogDataSet businessCardDialogDataSet;
        private Partner.BusinessCardDialogDataSetTableAdapters.ContactTableAdapter contactTableAdapter;
        private System.Windows.Forms.BindingSource partnerBindingSource;
        private Partner.BusinessCardDialogDataSetTableAdapters.PartnerTableAdapter partnerTableAdapter;
        private System.Windows.Forms.BindingSource contactChannelBindingSource;
        private Partner.BusinessCardDialogDataSetTableAdapters.ContactChannelTableAdapter contactChannelTableAdapter;
        private System.Windows.Forms.BindingSource contactChannelPhoneBindingSource;
        private Partner.BusinessCardDialogDataSetTableAdapters.ContactChannelPhoneTableAdapter contactChannelPhoneTableAdapter;
        private Cobra.Custom.TextEdit titleTextEdit;
        private System.Windows.Forms.Label titleLabel;
        private System.Windows.Forms.BindingSource departmentChannelBindingSource;
        private Partner.BusinessCardDialogDataSetTableAdapters.DepartmentChannelTableAdapter departmentChannelTableAdapter;
        private System.Windows.Forms.BindingSource departmentContactBindingSource;
        private Partner.BusinessCardDialogDataSetTableAdapters.DepartmentContactTableAdapter departmentContactTableAdapter;
        private System.Windows.Forms.Label phoneFirmLabel;
        private Cobra.Custom.TextEdit partnerPhoneTextEdit;
        private System.Windows.Forms.BindingSource departmentChannelPhoneBindingSource;
        private Partner.BusinessCardDialogDataSetTableAdapters.DepartmentChannelPhoneTableAdapter departmentChannelPhoneTableAdapter;
        private Cobra.Custom.CButton partnerAddButton;
        private System.Windows.Forms.BindingSource channelBindingSource;
        private Partner.BusinessCardDialogDataSetTableAdapters.ChannelTableAdapter channelTableAdapter;
        private System.Windows.Forms.Label emailFirmLabel;
        private Cobra.Custom.TextEdit emailFirmTextEdit;
        private System.Windows.Forms.BindingSource departmentChannelEmailBindingSource;
        private Partner.BusinessCardDialogDataSetTableAdapters.DepartmentChannelEmailTableAdapter departmentChannelEmailTableAdapter;
        private System.Windows.Forms.BindingSource checkContactBindingSource;
        private Partner.BusinessCardDialogDataSetTableAdapters.CheckContactTableAdapter checkContactTableAdapter;
        private System.Windows.Forms.Panel browserPanel;
        private Cobra.Custom.CBrowserGrid Browser;
        private System.Windows.Forms.GroupBox checkContactGroupBox;
        private System.Windows.Forms.BindingSource checkContactBindingSource1;
        private System.Windows.Forms.DataGridViewTextBoxColumn valueColumn;
        private Cobra.Custom.IdentityColumn idColumn;
        private System.Windows.Forms.Button checkContactBtn;
        private System.Windows.Forms.Panel closePanel;
        private System.Windows.Forms.Button closeBrowserBtn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn EmailColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn SmsColumn;
        private Cobra.Custom.CButton partnerEditButton;

    }

}
