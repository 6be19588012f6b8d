namespace Partner
{
    partial class SettingDialog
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.GroupBox = new System.Windows.Forms.GroupBox();
            this.mustPartnerCheckBox = new System.Windows.Forms.CheckBox();
            this.settingTableBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.settingParamDataSet = new Partner.SettingParamDataSet();
            this.ClientNoLabel = new System.Windows.Forms.LinkLabel();
            this.clientNoCombo = new Cobra.Custom.CComboBox();
            this.clientNoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.settingDataSet = new Partner.SettingDataSet();
            this.partnerEmailLabel = new System.Windows.Forms.Label();
            this.partnerEmailCombo = new Cobra.Custom.CComboBox();
            this.settingTableBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.channelBindingSource3 = new System.Windows.Forms.BindingSource(this.components);
            this.homePageLabel = new System.Windows.Forms.Label();
            this.HomePageCombo = new Cobra.Custom.CComboBox();
            this.channelBindingSource2 = new System.Windows.Forms.BindingSource(this.components);
            this.emailLabel = new System.Windows.Forms.Label();
            this.phoneLabel = new System.Windows.Forms.LinkLabel();
            this.phoneCombo = new Cobra.Custom.CComboBox();
            this.channelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.emailCombo = new Cobra.Custom.CComboBox();
            this.channelBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.channelTableAdapter = new Partner.SettingDataSetTableAdapters.ChannelTableAdapter();
            this.pluginParamBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pluginParamTableAdapter = new Partner.SettingDataSetTableAdapters.PluginParamTableAdapter();
            this.clientNoTableAdapter = new Partner.SettingDataSetTableAdapters.ClientNoTableAdapter();
            this.VATGroupBox = new System.Windows.Forms.GroupBox();
            this.euVATCombo = new Cobra.Custom.CComboBox();
            this.systemDefaultBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.clientNoBindingSource3 = new System.Windows.Forms.BindingSource(this.components);
            this.euVatLabel = new System.Windows.Forms.Label();
            this.groupVATCombo = new Cobra.Custom.CComboBox();
            this.clientNoBindingSource2 = new System.Windows.Forms.BindingSource(this.components);
            this.groupVatLabel = new System.Windows.Forms.Label();
            this.vatCombo = new Cobra.Custom.CComboBox();
            this.clientNoBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.vatLabel = new System.Windows.Forms.Label();
            this.systemDefaultTableAdapter = new Partner.SettingDataSetTableAdapters.SystemDefaultTableAdapter();
            this.systemDefaultGroupBox = new System.Windows.Forms.GroupBox();
            this.byNameRadioBtn = new System.Windows.Forms.RadioButton();
            this.nameBeginCheckBox = new System.Windows.Forms.CheckBox();
            this.charNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.charNumberLabel = new System.Windows.Forms.Label();
            this.difIndexNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.diffIndexLabel = new System.Windows.Forms.Label();
            this.byDiffIndexRadioBtn = new System.Windows.Forms.RadioButton();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.archiveGroupBox = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.dbSizeDecimalLabel = new Cobra.Custom.DecimalLabel();
            this.dbSizeLinkLabel = new System.Windows.Forms.LinkLabel();
            this.createDbBtn = new System.Windows.Forms.Button();
            this.archiveDbTextBox = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.FunctionPanel.SuspendLayout();
            this.DataPanel.SuspendLayout();
            this.ButtonsPanel.SuspendLayout();
            this.MainPanel.SuspendLayout();
            this.GroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.settingTableBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.settingParamDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientNoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.settingDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.settingTableBindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.channelBindingSource3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.channelBindingSource2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.channelBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.channelBindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pluginParamBindingSource)).BeginInit();
            this.VATGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.systemDefaultBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientNoBindingSource3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientNoBindingSource2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientNoBindingSource1)).BeginInit();
            this.systemDefaultGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.charNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.difIndexNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.archiveGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // FunctionPanel
            // 
            this.FunctionPanel.Controls.Add(this.byDiffIndexRadioBtn);
            this.FunctionPanel.Controls.Add(this.diffIndexLabel);
            this.FunctionPanel.Controls.Add(this.difIndexNumericUpDown);
            this.FunctionPanel.Location = new System.Drawing.Point(0, 273);
            this.FunctionPanel.Size = new System.Drawing.Size(585, 39);
            this.FunctionPanel.Controls.SetChildIndex(this.FunctionSeparatorPanel, 0);
            this.FunctionPanel.Controls.SetChildIndex(this.difIndexNumericUpDown, 0);
            this.FunctionPanel.Controls.SetChildIndex(this.diffIndexLabel, 0);
            this.FunctionPanel.Controls.SetChildIndex(this.byDiffIndexRadioBtn, 0);
            this.FunctionPanel.Controls.SetChildIndex(this.ButtonsPanel, 0);
            // 
            // DataPanel
            // 
            this.DataPanel.Controls.Add(this.splitContainer1);
            this.DataPanel.Controls.Add(this.systemDefaultGroupBox);
            this.DataPanel.Padding = new System.Windows.Forms.Padding(6);
            this.DataPanel.Size = new System.Drawing.Size(585, 273);
            // 
            // ButtonsPanel
            // 
            this.ButtonsPanel.Location = new System.Drawing.Point(398, 1);
            // 
            // FunctionSeparatorPanel
            // 
            this.FunctionSeparatorPanel.Size = new System.Drawing.Size(585, 1);
            // 
            // MainPanel
            // 
            this.MainPanel.Size = new System.Drawing.Size(585, 312);
            // 
            // GroupBox
            // 
            this.GroupBox.Controls.Add(this.mustPartnerCheckBox);
            this.GroupBox.Controls.Add(this.ClientNoLabel);
            this.GroupBox.Controls.Add(this.clientNoCombo);
            this.GroupBox.Controls.Add(this.partnerEmailLabel);
            this.GroupBox.Controls.Add(this.partnerEmailCombo);
            this.GroupBox.Controls.Add(this.homePageLabel);
            this.GroupBox.Controls.Add(this.HomePageCombo);
            this.GroupBox.Controls.Add(this.emailLabel);
            this.GroupBox.Controls.Add(this.phoneLabel);
            this.GroupBox.Controls.Add(this.phoneCombo);
            this.GroupBox.Controls.Add(this.emailCombo);
            this.GroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GroupBox.Location = new System.Drawing.Point(0, 0);
            this.GroupBox.Name = "GroupBox";
            this.GroupBox.Size = new System.Drawing.Size(285, 207);
            this.GroupBox.TabIndex = 14;
            this.GroupBox.TabStop = false;
            this.GroupBox.Text = "Alapértelmezett adatok";
            // 
            // mustPartnerCheckBox
            // 
            this.mustPartnerCheckBox.AutoSize = true;
            this.mustPartnerCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.settingTableBindingSource, "MustIdentToPartner", true));
            this.mustPartnerCheckBox.Location = new System.Drawing.Point(6, 151);
            this.mustPartnerCheckBox.Name = "mustPartnerCheckBox";
            this.mustPartnerCheckBox.Size = new System.Drawing.Size(258, 17);
            this.mustPartnerCheckBox.TabIndex = 12;
            this.mustPartnerCheckBox.Text = "Partnerhez egyedi azonosító megadása kötelező";
            this.mustPartnerCheckBox.UseVisualStyleBackColor = true;
            // 
            // settingTableBindingSource
            // 
            this.settingTableBindingSource.DataMember = "SettingTable";
            this.settingTableBindingSource.DataSource = this.settingParamDataSet;
            // 
            // settingParamDataSet
            // 
            this.settingParamDataSet.DataSetName = "SettingParamDataSet";
            this.settingParamDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ClientNoLabel
            // 
            this.ClientNoLabel.AutoSize = true;
            this.ClientNoLabel.Location = new System.Drawing.Point(4, 126);
            this.ClientNoLabel.Name = "ClientNoLabel";
            this.ClientNoLabel.Size = new System.Drawing.Size(102, 13);
            this.ClientNoLabel.TabIndex = 11;
            this.ClientNoLabel.TabStop = true;
            this.ClientNoLabel.Text = "Partner azonosító:*";
            this.ClientNoLabel.Click += new System.EventHandler(this.ClientNoLabel_Click);
            // 
            // clientNoCombo
            // 
            this.clientNoCombo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.clientNoCombo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.clientNoCombo.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.settingTableBindingSource, "PartnerClientNo", true));
            this.clientNoCombo.DataSource = this.clientNoBindingSource;
            this.clientNoCombo.DisplayMember = "Name";
            this.clientNoCombo.FormattingEnabled = true;
            this.clientNoCombo.Location = new System.Drawing.Point(112, 123);
            this.clientNoCombo.Name = "clientNoCombo";
            this.clientNoCombo.Size = new System.Drawing.Size(164, 21);
            this.clientNoCombo.TabIndex = 10;
            this.clientNoCombo.ValueMember = "Id";
            // 
            // clientNoBindingSource
            // 
            this.clientNoBindingSource.DataMember = "ClientNo";
            this.clientNoBindingSource.DataSource = this.settingDataSet;
            // 
            // settingDataSet
            // 
            this.settingDataSet.DataSetName = "SettingDataSet";
            this.settingDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // partnerEmailLabel
            // 
            this.partnerEmailLabel.AutoSize = true;
            this.partnerEmailLabel.Location = new System.Drawing.Point(4, 99);
            this.partnerEmailLabel.Name = "partnerEmailLabel";
            this.partnerEmailLabel.Size = new System.Drawing.Size(80, 13);
            this.partnerEmailLabel.TabIndex = 9;
            this.partnerEmailLabel.Text = "Partner email:*";
            // 
            // partnerEmailCombo
            // 
            this.partnerEmailCombo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.partnerEmailCombo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.partnerEmailCombo.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.settingTableBindingSource1, "PartnerEmailId", true));
            this.partnerEmailCombo.DataSource = this.channelBindingSource3;
            this.partnerEmailCombo.DisplayMember = "Name";
            this.partnerEmailCombo.FormattingEnabled = true;
            this.partnerEmailCombo.Location = new System.Drawing.Point(112, 96);
            this.partnerEmailCombo.Name = "partnerEmailCombo";
            this.partnerEmailCombo.Size = new System.Drawing.Size(164, 21);
            this.partnerEmailCombo.TabIndex = 8;
            this.partnerEmailCombo.ValueMember = "Id";
            // 
            // settingTableBindingSource1
            // 
            this.settingTableBindingSource1.DataMember = "SettingTable";
            this.settingTableBindingSource1.DataSource = this.settingParamDataSet;
            // 
            // channelBindingSource3
            // 
            this.channelBindingSource3.DataMember = "Channel";
            this.channelBindingSource3.DataSource = this.settingDataSet;
            // 
            // homePageLabel
            // 
            this.homePageLabel.AutoSize = true;
            this.homePageLabel.Location = new System.Drawing.Point(4, 72);
            this.homePageLabel.Name = "homePageLabel";
            this.homePageLabel.Size = new System.Drawing.Size(88, 13);
            this.homePageLabel.TabIndex = 7;
            this.homePageLabel.Text = "Partner honlap:*";
            // 
            // HomePageCombo
            // 
            this.HomePageCombo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.HomePageCombo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.HomePageCombo.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.settingTableBindingSource1, "HomePageId", true));
            this.HomePageCombo.DataSource = this.channelBindingSource2;
            this.HomePageCombo.DisplayMember = "Name";
            this.HomePageCombo.FormattingEnabled = true;
            this.HomePageCombo.Location = new System.Drawing.Point(112, 69);
            this.HomePageCombo.Name = "HomePageCombo";
            this.HomePageCombo.Size = new System.Drawing.Size(164, 21);
            this.HomePageCombo.TabIndex = 6;
            this.HomePageCombo.ValueMember = "Id";
            // 
            // channelBindingSource2
            // 
            this.channelBindingSource2.DataMember = "Channel";
            this.channelBindingSource2.DataSource = this.settingDataSet;
            // 
            // emailLabel
            // 
            this.emailLabel.AutoSize = true;
            this.emailLabel.Location = new System.Drawing.Point(4, 45);
            this.emailLabel.Name = "emailLabel";
            this.emailLabel.Size = new System.Drawing.Size(81, 13);
            this.emailLabel.TabIndex = 5;
            this.emailLabel.Text = "Kontakt email:*";
            // 
            // phoneLabel
            // 
            this.phoneLabel.AutoSize = true;
            this.phoneLabel.Location = new System.Drawing.Point(4, 18);
            this.phoneLabel.Name = "phoneLabel";
            this.phoneLabel.Size = new System.Drawing.Size(53, 13);
            this.phoneLabel.TabIndex = 4;
            this.phoneLabel.TabStop = true;
            this.phoneLabel.Text = "Telefon:*";
            this.phoneLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.phoneLabel_LinkClicked);
            // 
            // phoneCombo
            // 
            this.phoneCombo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.phoneCombo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.phoneCombo.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.settingTableBindingSource, "PhoneChannelId", true));
            this.phoneCombo.DataSource = this.channelBindingSource;
            this.phoneCombo.DisplayMember = "Name";
            this.phoneCombo.FormattingEnabled = true;
            this.phoneCombo.Location = new System.Drawing.Point(112, 15);
            this.phoneCombo.Name = "phoneCombo";
            this.phoneCombo.Size = new System.Drawing.Size(164, 21);
            this.phoneCombo.TabIndex = 1;
            this.phoneCombo.ValueMember = "Id";
            // 
            // channelBindingSource
            // 
            this.channelBindingSource.DataMember = "Channel";
            this.channelBindingSource.DataSource = this.settingDataSet;
            // 
            // emailCombo
            // 
            this.emailCombo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.emailCombo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.emailCombo.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.settingTableBindingSource1, "EmailChannelId", true));
            this.emailCombo.DataSource = this.channelBindingSource1;
            this.emailCombo.DisplayMember = "Name";
            this.emailCombo.FormattingEnabled = true;
            this.emailCombo.Location = new System.Drawing.Point(112, 42);
            this.emailCombo.Name = "emailCombo";
            this.emailCombo.Size = new System.Drawing.Size(164, 21);
            this.emailCombo.TabIndex = 3;
            this.emailCombo.ValueMember = "Id";
            // 
            // channelBindingSource1
            // 
            this.channelBindingSource1.DataMember = "Channel";
            this.channelBindingSource1.DataSource = this.settingDataSet;
            // 
            // channelTableAdapter
            // 
            this.channelTableAdapter.ClearBeforeFill = true;
            // 
            // pluginParamBindingSource
            // 
            this.pluginParamBindingSource.DataMember = "PluginParam";
            this.pluginParamBindingSource.DataSource = this.settingDataSet;
            // 
            // pluginParamTableAdapter
            // 
            this.pluginParamTableAdapter.ClearBeforeFill = true;
            // 
            // clientNoTableAdapter
            // 
            this.clientNoTableAdapter.ClearBeforeFill = true;
            // 
            // VATGroupBox
            // 
            this.VATGroupBox.Controls.Add(this.euVATCombo);
            this.VATGroupBox.Controls.Add(this.euVatLabel);
            this.VATGroupBox.Controls.Add(this.groupVATCombo);
            this.VATGroupBox.Controls.Add(this.groupVatLabel);
            this.VATGroupBox.Controls.Add(this.vatCombo);
            this.VATGroupBox.Controls.Add(this.vatLabel);
            this.VATGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VATGroupBox.Location = new System.Drawing.Point(0, 0);
            this.VATGroupBox.Name = "VATGroupBox";
            this.VATGroupBox.Size = new System.Drawing.Size(284, 96);
            this.VATGroupBox.TabIndex = 15;
            this.VATGroupBox.TabStop = false;
            this.VATGroupBox.Text = "Adószám azonosítók";
            // 
            // euVATCombo
            // 
            this.euVATCombo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.euVATCombo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.euVATCombo.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.systemDefaultBindingSource, "EUVATNrClientNoId", true));
            this.euVATCombo.DataSource = this.clientNoBindingSource3;
            this.euVATCombo.DisplayMember = "Name";
            this.euVATCombo.FormattingEnabled = true;
            this.euVATCombo.Location = new System.Drawing.Point(112, 68);
            this.euVATCombo.Name = "euVATCombo";
            this.euVATCombo.Size = new System.Drawing.Size(164, 21);
            this.euVATCombo.TabIndex = 15;
            this.euVATCombo.ValueMember = "Id";
            // 
            // systemDefaultBindingSource
            // 
            this.systemDefaultBindingSource.DataMember = "SystemDefault";
            this.systemDefaultBindingSource.DataSource = this.settingDataSet;
            // 
            // clientNoBindingSource3
            // 
            this.clientNoBindingSource3.DataMember = "ClientNo";
            this.clientNoBindingSource3.DataSource = this.settingDataSet;
            // 
            // euVatLabel
            // 
            this.euVatLabel.AutoSize = true;
            this.euVatLabel.Location = new System.Drawing.Point(4, 71);
            this.euVatLabel.Name = "euVatLabel";
            this.euVatLabel.Size = new System.Drawing.Size(78, 13);
            this.euVatLabel.TabIndex = 14;
            this.euVatLabel.Text = "EU-s adószám:";
            // 
            // groupVATCombo
            // 
            this.groupVATCombo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.groupVATCombo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.groupVATCombo.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.systemDefaultBindingSource, "GroupVATNrClientNoId", true));
            this.groupVATCombo.DataSource = this.clientNoBindingSource2;
            this.groupVATCombo.DisplayMember = "Name";
            this.groupVATCombo.FormattingEnabled = true;
            this.groupVATCombo.Location = new System.Drawing.Point(112, 41);
            this.groupVATCombo.Name = "groupVATCombo";
            this.groupVATCombo.Size = new System.Drawing.Size(164, 21);
            this.groupVATCombo.TabIndex = 13;
            this.groupVATCombo.ValueMember = "Id";
            // 
            // clientNoBindingSource2
            // 
            this.clientNoBindingSource2.DataMember = "ClientNo";
            this.clientNoBindingSource2.DataSource = this.settingDataSet;
            // 
            // groupVatLabel
            // 
            this.groupVatLabel.AutoSize = true;
            this.groupVatLabel.Location = new System.Drawing.Point(4, 44);
            this.groupVatLabel.Name = "groupVatLabel";
            this.groupVatLabel.Size = new System.Drawing.Size(105, 13);
            this.groupVatLabel.TabIndex = 12;
            this.groupVatLabel.Text = "Csoportos adószam:";
            // 
            // vatCombo
            // 
            this.vatCombo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.vatCombo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.vatCombo.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.systemDefaultBindingSource, "VATNrClientNoId", true));
            this.vatCombo.DataSource = this.clientNoBindingSource1;
            this.vatCombo.DisplayMember = "Name";
            this.vatCombo.FormattingEnabled = true;
            this.vatCombo.Location = new System.Drawing.Point(112, 14);
            this.vatCombo.Name = "vatCombo";
            this.vatCombo.Size = new System.Drawing.Size(164, 21);
            this.vatCombo.TabIndex = 11;
            this.vatCombo.ValueMember = "Id";
            // 
            // clientNoBindingSource1
            // 
            this.clientNoBindingSource1.DataMember = "ClientNo";
            this.clientNoBindingSource1.DataSource = this.settingDataSet;
            // 
            // vatLabel
            // 
            this.vatLabel.AutoSize = true;
            this.vatLabel.Location = new System.Drawing.Point(4, 17);
            this.vatLabel.Name = "vatLabel";
            this.vatLabel.Size = new System.Drawing.Size(90, 13);
            this.vatLabel.TabIndex = 0;
            this.vatLabel.Text = "Belföldi adószám:";
            // 
            // systemDefaultTableAdapter
            // 
            this.systemDefaultTableAdapter.ClearBeforeFill = true;
            // 
            // systemDefaultGroupBox
            // 
            this.systemDefaultGroupBox.Controls.Add(this.byNameRadioBtn);
            this.systemDefaultGroupBox.Controls.Add(this.nameBeginCheckBox);
            this.systemDefaultGroupBox.Controls.Add(this.charNumericUpDown);
            this.systemDefaultGroupBox.Controls.Add(this.charNumberLabel);
            this.systemDefaultGroupBox.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.systemDefaultGroupBox.Location = new System.Drawing.Point(6, 219);
            this.systemDefaultGroupBox.Name = "systemDefaultGroupBox";
            this.systemDefaultGroupBox.Size = new System.Drawing.Size(573, 48);
            this.systemDefaultGroupBox.TabIndex = 16;
            this.systemDefaultGroupBox.TabStop = false;
            this.systemDefaultGroupBox.Text = "Partner ellenőrzési beállítások";
            // 
            // byNameRadioBtn
            // 
            this.byNameRadioBtn.AutoSize = true;
            this.byNameRadioBtn.Checked = true;
            this.byNameRadioBtn.Location = new System.Drawing.Point(7, 21);
            this.byNameRadioBtn.Name = "byNameRadioBtn";
            this.byNameRadioBtn.Size = new System.Drawing.Size(132, 17);
            this.byNameRadioBtn.TabIndex = 17;
            this.byNameRadioBtn.TabStop = true;
            this.byNameRadioBtn.Text = "Ellenőrzés név alapján";
            this.byNameRadioBtn.UseVisualStyleBackColor = true;
            this.byNameRadioBtn.CheckedChanged += new System.EventHandler(this.byNameRadioBtn_CheckedChanged);
            // 
            // nameBeginCheckBox
            // 
            this.nameBeginCheckBox.AutoSize = true;
            this.nameBeginCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.systemDefaultBindingSource, "PartnerNameCheckingFromBegin", true));
            this.nameBeginCheckBox.Location = new System.Drawing.Point(145, 22);
            this.nameBeginCheckBox.Name = "nameBeginCheckBox";
            this.nameBeginCheckBox.Size = new System.Drawing.Size(166, 17);
            this.nameBeginCheckBox.TabIndex = 16;
            this.nameBeginCheckBox.Text = "Ellenőrzés csak a név elejétől";
            this.nameBeginCheckBox.UseVisualStyleBackColor = true;
            // 
            // charNumericUpDown
            // 
            this.charNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.systemDefaultBindingSource, "PartnerNameCheckingCharNumbers", true));
            this.charNumericUpDown.Location = new System.Drawing.Point(528, 20);
            this.charNumericUpDown.Maximum = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.charNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.charNumericUpDown.Name = "charNumericUpDown";
            this.charNumericUpDown.Size = new System.Drawing.Size(40, 21);
            this.charNumericUpDown.TabIndex = 15;
            this.charNumericUpDown.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            // 
            // charNumberLabel
            // 
            this.charNumberLabel.AutoSize = true;
            this.charNumberLabel.Location = new System.Drawing.Point(317, 22);
            this.charNumberLabel.Name = "charNumberLabel";
            this.charNumberLabel.Size = new System.Drawing.Size(194, 13);
            this.charNumberLabel.TabIndex = 14;
            this.charNumberLabel.Text = "Ellenőrizendő karakterek száma (3 - 9):";
            // 
            // difIndexNumericUpDown
            // 
            this.difIndexNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.systemDefaultBindingSource, "PartnerNameDifferenceIndex", true));
            this.difIndexNumericUpDown.Enabled = false;
            this.difIndexNumericUpDown.Location = new System.Drawing.Point(242, 13);
            this.difIndexNumericUpDown.Maximum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.difIndexNumericUpDown.Name = "difIndexNumericUpDown";
            this.difIndexNumericUpDown.Size = new System.Drawing.Size(40, 21);
            this.difIndexNumericUpDown.TabIndex = 20;
            this.difIndexNumericUpDown.Visible = false;
            // 
            // diffIndexLabel
            // 
            this.diffIndexLabel.AutoSize = true;
            this.diffIndexLabel.Location = new System.Drawing.Point(3, 17);
            this.diffIndexLabel.Name = "diffIndexLabel";
            this.diffIndexLabel.Size = new System.Drawing.Size(130, 13);
            this.diffIndexLabel.TabIndex = 19;
            this.diffIndexLabel.Text = "Hasonlósági index (0 - 4):";
            this.diffIndexLabel.Visible = false;
            // 
            // byDiffIndexRadioBtn
            // 
            this.byDiffIndexRadioBtn.AutoSize = true;
            this.byDiffIndexRadioBtn.Location = new System.Drawing.Point(6, 13);
            this.byDiffIndexRadioBtn.Name = "byDiffIndexRadioBtn";
            this.byDiffIndexRadioBtn.Size = new System.Drawing.Size(231, 17);
            this.byDiffIndexRadioBtn.TabIndex = 18;
            this.byDiffIndexRadioBtn.TabStop = true;
            this.byDiffIndexRadioBtn.Text = "Ellenőrzés angol kiejtés hasonlóság alapján";
            this.byDiffIndexRadioBtn.UseVisualStyleBackColor = true;
            this.byDiffIndexRadioBtn.Visible = false;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(6, 6);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.GroupBox);
            this.splitContainer1.Panel1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 6);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.VATGroupBox);
            this.splitContainer1.Panel2.Controls.Add(this.archiveGroupBox);
            this.splitContainer1.Panel2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 6);
            this.splitContainer1.Size = new System.Drawing.Size(573, 213);
            this.splitContainer1.SplitterDistance = 285;
            this.splitContainer1.TabIndex = 13;
            // 
            // archiveGroupBox
            // 
            this.archiveGroupBox.Controls.Add(this.label2);
            this.archiveGroupBox.Controls.Add(this.dbSizeDecimalLabel);
            this.archiveGroupBox.Controls.Add(this.dbSizeLinkLabel);
            this.archiveGroupBox.Controls.Add(this.createDbBtn);
            this.archiveGroupBox.Controls.Add(this.archiveDbTextBox);
            this.archiveGroupBox.Controls.Add(this.label1);
            this.archiveGroupBox.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.archiveGroupBox.Location = new System.Drawing.Point(0, 96);
            this.archiveGroupBox.Name = "archiveGroupBox";
            this.archiveGroupBox.Size = new System.Drawing.Size(284, 111);
            this.archiveGroupBox.TabIndex = 13;
            this.archiveGroupBox.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label2.Location = new System.Drawing.Point(240, 76);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 13);
            this.label2.TabIndex = 14;
            this.label2.Text = "Gbyte";
            // 
            // dbSizeDecimalLabel
            // 
            this.dbSizeDecimalLabel.AutoSize = false;
            this.dbSizeDecimalLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dbSizeDecimalLabel.Location = new System.Drawing.Point(138, 73);
            this.dbSizeDecimalLabel.Name = "dbSizeDecimalLabel";
            this.dbSizeDecimalLabel.Size = new System.Drawing.Size(100, 18);
            this.dbSizeDecimalLabel.TabIndex = 13;
            this.dbSizeDecimalLabel.Text = "-";
            this.dbSizeDecimalLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dbSizeLinkLabel
            // 
            this.dbSizeLinkLabel.AutoSize = true;
            this.dbSizeLinkLabel.Location = new System.Drawing.Point(4, 73);
            this.dbSizeLinkLabel.Name = "dbSizeLinkLabel";
            this.dbSizeLinkLabel.Size = new System.Drawing.Size(121, 13);
            this.dbSizeLinkLabel.TabIndex = 12;
            this.dbSizeLinkLabel.TabStop = true;
            this.dbSizeLinkLabel.Text = "Archív adatbázis méret:";
            this.dbSizeLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.dbSizeLinkLabel_LinkClicked);
            // 
            // createDbBtn
            // 
            this.createDbBtn.Image = global::Partner.Properties.Resources.database_add;
            this.createDbBtn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.createDbBtn.Location = new System.Drawing.Point(138, 41);
            this.createDbBtn.Name = "createDbBtn";
            this.createDbBtn.Size = new System.Drawing.Size(138, 26);
            this.createDbBtn.TabIndex = 8;
            this.createDbBtn.Text = "Adatbázis létrehozása";
            this.createDbBtn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.createDbBtn.UseVisualStyleBackColor = true;
            this.createDbBtn.Click += new System.EventHandler(this.createDbBtn_Click);
            // 
            // archiveDbTextBox
            // 
            this.archiveDbTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.settingTableBindingSource, "ArchiveDb", true));
            this.archiveDbTextBox.Location = new System.Drawing.Point(112, 14);
            this.archiveDbTextBox.Name = "archiveDbTextBox";
            this.archiveDbTextBox.Size = new System.Drawing.Size(164, 21);
            this.archiveDbTextBox.TabIndex = 7;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(4, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "Archív adatbázis:";
            // 
            // SettingDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(585, 367);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MinimumSize = new System.Drawing.Size(263, 133);
            this.Name = "SettingDialog";
            this.Text = "Program beállítások";
            this.Load += new System.EventHandler(this.Setting_Load);
            this.FunctionPanel.ResumeLayout(false);
            this.FunctionPanel.PerformLayout();
            this.DataPanel.ResumeLayout(false);
            this.ButtonsPanel.ResumeLayout(false);
            this.MainPanel.ResumeLayout(false);
            this.GroupBox.ResumeLayout(false);
            this.GroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.settingTableBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.settingParamDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientNoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.settingDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.settingTableBindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.channelBindingSource3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.channelBindingSource2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.channelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.channelBindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pluginParamBindingSource)).EndInit();
            this.VATGroupBox.ResumeLayout(false);
            this.VATGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.systemDefaultBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientNoBindingSource3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientNoBindingSource2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientNoBindingSource1)).EndInit();
            this.systemDefaultGroupBox.ResumeLayout(false);
            this.systemDefaultGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.charNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.difIndexNumericUpDown)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.archiveGroupBox.ResumeLayout(false);
            this.archiveGroupBox.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox GroupBox;
        private System.Windows.Forms.Label emailLabel;
        private System.Windows.Forms.LinkLabel phoneLabel;
        private Cobra.Custom.CComboBox phoneCombo;
        private Cobra.Custom.CComboBox emailCombo;
        private SettingDataSet settingDataSet;
        private System.Windows.Forms.BindingSource channelBindingSource;
        private SettingDataSetTableAdapters.ChannelTableAdapter channelTableAdapter;
        private System.Windows.Forms.BindingSource channelBindingSource1;
        private System.Windows.Forms.BindingSource pluginParamBindingSource;
        private SettingDataSetTableAdapters.PluginParamTableAdapter pluginParamTableAdapter;
        private System.Windows.Forms.BindingSource settingTableBindingSource;
        private SettingParamDataSet settingParamDataSet;
        private System.Windows.Forms.BindingSource settingTableBindingSource1;
        private System.Windows.Forms.Label homePageLabel;
        private Cobra.Custom.CComboBox HomePageCombo;
        private System.Windows.Forms.BindingSource channelBindingSource2;
        private System.Guid guid = new System.Guid("{da8d14a5-9890-443d-a46d-d8d337369709}");
        private System.Windows.Forms.Label partnerEmailLabel;
        private Cobra.Custom.CComboBox partnerEmailCombo;
        private System.Windows.Forms.BindingSource channelBindingSource3;
        private System.Windows.Forms.LinkLabel ClientNoLabel;
        private Cobra.Custom.CComboBox clientNoCombo;
        private System.Windows.Forms.BindingSource clientNoBindingSource;
        private SettingDataSetTableAdapters.ClientNoTableAdapter clientNoTableAdapter;
        private System.Windows.Forms.GroupBox VATGroupBox;
        private Cobra.Custom.CComboBox vatCombo;
        private System.Windows.Forms.Label vatLabel;
        private System.Windows.Forms.BindingSource systemDefaultBindingSource;
        private SettingDataSetTableAdapters.SystemDefaultTableAdapter systemDefaultTableAdapter;
        private System.Windows.Forms.BindingSource clientNoBindingSource1;
        private Cobra.Custom.CComboBox groupVATCombo;
        private System.Windows.Forms.Label groupVatLabel;
        private Cobra.Custom.CComboBox euVATCombo;
        private System.Windows.Forms.BindingSource clientNoBindingSource3;
        private System.Windows.Forms.Label euVatLabel;
        private System.Windows.Forms.BindingSource clientNoBindingSource2;
        private System.Windows.Forms.GroupBox systemDefaultGroupBox;
        private System.Windows.Forms.Label charNumberLabel;
        private System.Windows.Forms.CheckBox nameBeginCheckBox;
        private System.Windows.Forms.NumericUpDown charNumericUpDown;
        private System.Windows.Forms.RadioButton byDiffIndexRadioBtn;
        private System.Windows.Forms.RadioButton byNameRadioBtn;
        private System.Windows.Forms.Label diffIndexLabel;
        private System.Windows.Forms.NumericUpDown difIndexNumericUpDown;
        private System.Windows.Forms.CheckBox mustPartnerCheckBox;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.GroupBox archiveGroupBox;
        private System.Windows.Forms.TextBox archiveDbTextBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button createDbBtn;
        private System.Windows.Forms.LinkLabel dbSizeLinkLabel;
        private System.Windows.Forms.Label label2;
        private Cobra.Custom.DecimalLabel dbSizeDecimalLabel;
    }
}
