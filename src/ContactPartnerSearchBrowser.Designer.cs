namespace Partner
{
    partial class ContactPartnerSearchBrowser
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            this.browserToolStrip = new Cobra.Custom.BrowserToolStrip();
            this.contactBrowser = new Cobra.Custom.CBrowserGrid();
            this.contactNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contactIdColumn = new Cobra.Custom.IdentityColumn();
            this.contactBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.contactPartnerSearchBrowserDataSet = new ContactPartnerSearchBrowserDataSet();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pFilterPanel = new System.Windows.Forms.Panel();
            this.partnerLabel = new System.Windows.Forms.Label();
            this.partnerEdit = new Cobra.Conto.Partner.PartnerEdit();
            this.partnerContactGroupBox = new System.Windows.Forms.GroupBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.partnerBrowser = new Cobra.Custom.CBrowserGrid();
            this.partnerNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.partnerIdColumn = new Cobra.Custom.IdentityColumn();
            this.partnerBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.panel3 = new System.Windows.Forms.Panel();
            this.browserToolStrip1 = new Cobra.Custom.BrowserToolStrip();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.contactEdit = new Cobra.Conto.Partner.ContactEdit();
            this.contactTableAdapter = new ContactPartnerSearchBrowserDataSetTableAdapters.ContactTableAdapter();
            this.partnerTableAdapter = new ContactPartnerSearchBrowserDataSetTableAdapters.PartnerTableAdapter();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.identityColumn1 = new Cobra.Custom.IdentityColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.identityColumn2 = new Cobra.Custom.IdentityColumn();
            this.FunctionPanel.SuspendLayout();
            this.DataPanel.SuspendLayout();
            this.ButtonsPanel.SuspendLayout();
            this.MainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.browserToolStrip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.contactBrowser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.contactBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.contactPartnerSearchBrowserDataSet)).BeginInit();
            this.pFilterPanel.SuspendLayout();
            this.partnerContactGroupBox.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.partnerBrowser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.partnerBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.browserToolStrip1)).BeginInit();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // FunctionPanel
            // 
            this.FunctionPanel.Location = new System.Drawing.Point(0, 401);
            this.FunctionPanel.Size = new System.Drawing.Size(640, 39);
            // 
            // DataPanel
            // 
            this.DataPanel.Controls.Add(this.groupBox1);
            this.DataPanel.Controls.Add(this.panel2);
            this.DataPanel.Controls.Add(this.partnerContactGroupBox);
            this.DataPanel.Location = new System.Drawing.Point(0, 1);
            this.DataPanel.Padding = new System.Windows.Forms.Padding(6);
            this.DataPanel.Size = new System.Drawing.Size(640, 399);
            // 
            // ButtonsPanel
            // 
            this.ButtonsPanel.Location = new System.Drawing.Point(453, 1);
            // 
            // FilterPanel
            // 
            this.FilterPanel.Location = new System.Drawing.Point(0, 400);
            this.FilterPanel.Size = new System.Drawing.Size(640, 1);
            // 
            // SelectPanel
            // 
            this.SelectPanel.Size = new System.Drawing.Size(640, 1);
            // 
            // MainPanel
            // 
            this.MainPanel.Size = new System.Drawing.Size(640, 440);
            // 
            // browserToolStrip
            // 
            this.browserToolStrip.BackColor = System.Drawing.Color.FromArgb(249, 247, 242);
            this.browserToolStrip.BrowserGrid = this.contactBrowser;
            this.browserToolStrip.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.browserToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.browserToolStrip.Location = new System.Drawing.Point(6, 356);
            this.browserToolStrip.Name = "browserToolStrip";
            this.browserToolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.browserToolStrip.Size = new System.Drawing.Size(292, 25);
            this.browserToolStrip.TabIndex = 7;
            this.browserToolStrip.Text = "browserToolStrip1";
            // 
            // contactBrowser
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(237, 232, 216);
            this.contactBrowser.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.contactBrowser.AutoGenerateColumns = false;
            this.contactBrowser.BackgroundColor = System.Drawing.Color.White;
            this.contactBrowser.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.contactBrowser.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.contactBrowser.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.contactBrowser.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.contactNameDataGridViewTextBoxColumn,
            this.contactIdColumn});
            this.contactBrowser.DataSource = this.contactBindingSource;
            this.contactBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.contactBrowser.Location = new System.Drawing.Point(6, 52);
            this.contactBrowser.MultiSelect = false;
            this.contactBrowser.Name = "contactBrowser";
            this.contactBrowser.RowTemplate.Height = 19;
            this.contactBrowser.ShowDelete = false;
            this.contactBrowser.ShowInsert = false;
            this.contactBrowser.ShowOpenMulti = true;
            this.contactBrowser.Size = new System.Drawing.Size(292, 303);
            this.contactBrowser.TabIndex = 2;
            this.contactBrowser.TopCount = 100;
            this.contactBrowser.RecOpenCommand += new System.EventHandler(this.contactBrowser_RecOpenCommand);
            this.contactBrowser.RecRefreshCommand += new System.EventHandler(this.contactBrowser_RecRefreshCommand);
            // 
            // contactNameDataGridViewTextBoxColumn
            // 
            this.contactNameDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.contactNameDataGridViewTextBoxColumn.DataPropertyName = "ContactName";
            this.contactNameDataGridViewTextBoxColumn.HeaderText = "Kontakt";
            this.contactNameDataGridViewTextBoxColumn.Name = "contactNameDataGridViewTextBoxColumn";
            // 
            // contactIdColumn
            // 
            this.contactIdColumn.DataPropertyName = "Id";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.contactIdColumn.DefaultCellStyle = dataGridViewCellStyle3;
            this.contactIdColumn.HeaderText = "Id";
            this.contactIdColumn.Name = "contactIdColumn";
            this.contactIdColumn.ReadOnly = true;
            this.contactIdColumn.Visible = false;
            this.contactIdColumn.Width = 35;
            // 
            // contactBindingSource
            // 
            this.contactBindingSource.DataMember = "Contact";
            this.contactBindingSource.DataSource = this.contactPartnerSearchBrowserDataSet;
            // 
            // contactPartnerSearchBrowserDataSet
            // 
            this.contactPartnerSearchBrowserDataSet.DataSetName = "ContactPartnerSearchBrowserDataSet";
            this.contactPartnerSearchBrowserDataSet.EnforceConstraints = false;
            this.contactPartnerSearchBrowserDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(168, 172, 150);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(6, 355);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(292, 1);
            this.panel1.TabIndex = 8;
            // 
            // pFilterPanel
            // 
            this.pFilterPanel.Controls.Add(this.partnerLabel);
            this.pFilterPanel.Controls.Add(this.partnerEdit);
            this.pFilterPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.pFilterPanel.Location = new System.Drawing.Point(6, 20);
            this.pFilterPanel.Name = "pFilterPanel";
            this.pFilterPanel.Size = new System.Drawing.Size(292, 32);
            this.pFilterPanel.TabIndex = 0;
            // 
            // partnerLabel
            // 
            this.partnerLabel.AutoSize = true;
            this.partnerLabel.Location = new System.Drawing.Point(3, 8);
            this.partnerLabel.Name = "partnerLabel";
            this.partnerLabel.Size = new System.Drawing.Size(47, 13);
            this.partnerLabel.TabIndex = 60;
            this.partnerLabel.Text = "Partner:";
            // 
            // partnerEdit
            // 
            this.partnerEdit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.partnerEdit.Location = new System.Drawing.Point(56, 5);
            this.partnerEdit.Name = "partnerEdit";
            this.partnerEdit.Size = new System.Drawing.Size(227, 21);
            this.partnerEdit.TabIndex = 59;
            // 
            // partnerContactGroupBox
            // 
            this.partnerContactGroupBox.Controls.Add(this.contactBrowser);
            this.partnerContactGroupBox.Controls.Add(this.panel1);
            this.partnerContactGroupBox.Controls.Add(this.browserToolStrip);
            this.partnerContactGroupBox.Controls.Add(this.pFilterPanel);
            this.partnerContactGroupBox.Dock = System.Windows.Forms.DockStyle.Left;
            this.partnerContactGroupBox.Location = new System.Drawing.Point(6, 6);
            this.partnerContactGroupBox.Name = "partnerContactGroupBox";
            this.partnerContactGroupBox.Padding = new System.Windows.Forms.Padding(6);
            this.partnerContactGroupBox.Size = new System.Drawing.Size(304, 387);
            this.partnerContactGroupBox.TabIndex = 4;
            this.partnerContactGroupBox.TabStop = false;
            this.partnerContactGroupBox.Text = "Partner/kontakt adatok";
            // 
            // panel2
            // 
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(310, 6);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(6, 387);
            this.panel2.TabIndex = 5;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.partnerBrowser);
            this.groupBox1.Controls.Add(this.panel3);
            this.groupBox1.Controls.Add(this.browserToolStrip1);
            this.groupBox1.Controls.Add(this.panel4);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(316, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(6);
            this.groupBox1.Size = new System.Drawing.Size(318, 387);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Kontakt/partner adatok";
            // 
            // partnerBrowser
            // 
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(237, 232, 216);
            this.partnerBrowser.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            this.partnerBrowser.AutoGenerateColumns = false;
            this.partnerBrowser.BackgroundColor = System.Drawing.Color.White;
            this.partnerBrowser.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Tahoma", 8.25F);
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.partnerBrowser.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.partnerBrowser.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.partnerBrowser.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.partnerNameDataGridViewTextBoxColumn,
            this.partnerIdColumn});
            this.partnerBrowser.DataSource = this.partnerBindingSource;
            this.partnerBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.partnerBrowser.Location = new System.Drawing.Point(6, 52);
            this.partnerBrowser.MultiSelect = false;
            this.partnerBrowser.Name = "partnerBrowser";
            this.partnerBrowser.RowTemplate.Height = 19;
            this.partnerBrowser.ShowDelete = false;
            this.partnerBrowser.ShowInsert = false;
            this.partnerBrowser.ShowOpenMulti = true;
            this.partnerBrowser.Size = new System.Drawing.Size(306, 303);
            this.partnerBrowser.TabIndex = 2;
            this.partnerBrowser.TopCount = 100;
            this.partnerBrowser.RecOpenCommand += new System.EventHandler(this.partnerBrowser_RecOpenCommand);
            this.partnerBrowser.RecRefreshCommand += new System.EventHandler(this.partnerBrowser_RecRefreshCommand);
            // 
            // partnerNameDataGridViewTextBoxColumn
            // 
            this.partnerNameDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.partnerNameDataGridViewTextBoxColumn.DataPropertyName = "PartnerName";
            this.partnerNameDataGridViewTextBoxColumn.HeaderText = "Partner";
            this.partnerNameDataGridViewTextBoxColumn.Name = "partnerNameDataGridViewTextBoxColumn";
            // 
            // partnerIdColumn
            // 
            this.partnerIdColumn.DataPropertyName = "Id";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.partnerIdColumn.DefaultCellStyle = dataGridViewCellStyle6;
            this.partnerIdColumn.HeaderText = "Id";
            this.partnerIdColumn.Name = "partnerIdColumn";
            this.partnerIdColumn.ReadOnly = true;
            this.partnerIdColumn.Visible = false;
            this.partnerIdColumn.Width = 35;
            // 
            // partnerBindingSource
            // 
            this.partnerBindingSource.DataMember = "Partner";
            this.partnerBindingSource.DataSource = this.contactPartnerSearchBrowserDataSet;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(168, 172, 150);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(6, 355);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(306, 1);
            this.panel3.TabIndex = 8;
            // 
            // browserToolStrip1
            // 
            this.browserToolStrip1.BackColor = System.Drawing.Color.FromArgb(249, 247, 242);
            this.browserToolStrip1.BrowserGrid = this.partnerBrowser;
            this.browserToolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.browserToolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.browserToolStrip1.Location = new System.Drawing.Point(6, 356);
            this.browserToolStrip1.Name = "browserToolStrip1";
            this.browserToolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.browserToolStrip1.Size = new System.Drawing.Size(306, 25);
            this.browserToolStrip1.TabIndex = 7;
            this.browserToolStrip1.Text = "browserToolStrip1";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.label1);
            this.panel4.Controls.Add(this.contactEdit);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(6, 20);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(306, 32);
            this.panel4.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(48, 13);
            this.label1.TabIndex = 60;
            this.label1.Text = "Kontakt:";
            // 
            // contactEdit
            // 
            this.contactEdit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.contactEdit.Location = new System.Drawing.Point(56, 5);
            this.contactEdit.Name = "contactEdit";
            this.contactEdit.Size = new System.Drawing.Size(227, 21);
            this.contactEdit.TabIndex = 59;
            // 
            // contactTableAdapter
            // 
            this.contactTableAdapter.ClearBeforeFill = true;
            // 
            // partnerTableAdapter
            // 
            this.partnerTableAdapter.ClearBeforeFill = true;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn1.DataPropertyName = "ContactName";
            this.dataGridViewTextBoxColumn1.HeaderText = "Kontakt";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            // 
            // identityColumn1
            // 
            this.identityColumn1.DataPropertyName = "Id";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.identityColumn1.DefaultCellStyle = dataGridViewCellStyle7;
            this.identityColumn1.HeaderText = "Id";
            this.identityColumn1.Name = "identityColumn1";
            this.identityColumn1.ReadOnly = true;
            this.identityColumn1.Visible = false;
            this.identityColumn1.Width = 35;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn2.DataPropertyName = "PartnerName";
            this.dataGridViewTextBoxColumn2.HeaderText = "Partner";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            // 
            // identityColumn2
            // 
            this.identityColumn2.DataPropertyName = "Id";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.identityColumn2.DefaultCellStyle = dataGridViewCellStyle8;
            this.identityColumn2.HeaderText = "Id";
            this.identityColumn2.Name = "identityColumn2";
            this.identityColumn2.ReadOnly = true;
            this.identityColumn2.Visible = false;
            this.identityColumn2.Width = 35;
            // 
            // ContactPartnerSearchBrowser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 495);
            this.MinimumSize = new System.Drawing.Size(263, 134);
            this.Name = "ContactPartnerSearchBrowser";
            this.Text = "Partner-Kontarkt kereső";
            this.Load += new System.EventHandler(this.BusinessCardBrowser_Load);
            this.FunctionPanel.ResumeLayout(false);
            this.DataPanel.ResumeLayout(false);
            this.ButtonsPanel.ResumeLayout(false);
            this.MainPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.browserToolStrip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.contactBrowser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.contactBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.contactPartnerSearchBrowserDataSet)).EndInit();
            this.pFilterPanel.ResumeLayout(false);
            this.pFilterPanel.PerformLayout();
            this.partnerContactGroupBox.ResumeLayout(false);
            this.partnerContactGroupBox.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.partnerBrowser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.partnerBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.browserToolStrip1)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.ResumeLayout(false);
        }

        private Cobra.Custom.BrowserToolStrip browserToolStrip;
        private Cobra.Custom.CBrowserGrid contactBrowser;
        private System.Windows.Forms.GroupBox partnerContactGroupBox;
        private System.Windows.Forms.Panel pFilterPanel;
        private System.Windows.Forms.Panel panel1;
        private Cobra.Conto.Partner.PartnerEdit partnerEdit;
        private System.Windows.Forms.Label partnerLabel;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.GroupBox groupBox1;
        private Cobra.Custom.CBrowserGrid partnerBrowser;
        private System.Windows.Forms.Panel panel3;
        private Cobra.Custom.BrowserToolStrip browserToolStrip1;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label label1;
        private Cobra.Conto.Partner.ContactEdit contactEdit;
        private System.Windows.Forms.BindingSource contactBindingSource;
        private ContactPartnerSearchBrowserDataSet contactPartnerSearchBrowserDataSet;
        private ContactPartnerSearchBrowserDataSetTableAdapters.ContactTableAdapter contactTableAdapter;
        private System.Windows.Forms.BindingSource partnerBindingSource;
        private ContactPartnerSearchBrowserDataSetTableAdapters.PartnerTableAdapter partnerTableAdapter;
        private System.Windows.Forms.DataGridViewTextBoxColumn partnerNameDataGridViewTextBoxColumn;
        private Cobra.Custom.IdentityColumn partnerIdColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn contactNameDataGridViewTextBoxColumn;
        private Cobra.Custom.IdentityColumn contactIdColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private Cobra.Custom.IdentityColumn identityColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private Cobra.Custom.IdentityColumn identityColumn2;
    }
}
