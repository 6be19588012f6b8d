/*
 * Partner browser form. The top grid lists partners filtered by name, address and category, and
 * the tabs below show the selected partner's related records. Every list is a table of one shared
 * CRMDialogDataSet, each filled by its own adapter. Refill reloads the partner list and then calls
 * FillDetails, which reloads every tab for the current row. A cell click calls FillDetails for the
 * clicked row. Opening a partner shows SimplePartnerDialog, runs Refill and tries to keep that
 * partner current.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Cobra.Base;
using Cobra.Conto.Partner;
using Cobra.Util;

namespace Partner
{
    public partial class CRMDialog : BaseForm
    {
        #region Constructor-destructor

        /// <summary>
        /// InitializeComponent creates the controls and adapters before SetConnection is called.
        /// </summary>
        public CRMDialog()
        {
            InitializeComponent();
            SetConnection();
        }

        /// <summary>
        /// Releases the designer's component container, when there is one, before the base form
        /// disposes itself. When disposing is false, only the base part runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Load

        /// <summary>
        /// Runs the one-time setup. It does not fill the partner list; Refill does that, on the
        /// browser's refresh command or after a partner is opened.
        /// </summary>
        private void CRMDialog_Load(object sender, EventArgs e)
        {
            // Partner categories are table type 97. No category is chosen at first, so the list is
            // not filtered by category until the user picks one.
            categoryLookupTableAdapter.Fill(cRMDialogDataSet.CategoryLookup, 97);
            categoryFilterCombo.SelectedIndex = -1;

            // The designer gives these combo columns no data source; their ids get their names here.
            SetItems(periodTypeColumn, "Egyszeri", "Napi", "Heti", "Havi", "Negyedéves", "Éves");
            // Each list starts at id 0, so a cell value of 3 in periodTypeColumn shows the fourth
            // name. The names must keep the order of the stored ids.
            SetItems(processStatusTaskColumn, "Új", "Folyamatban", "Befejezett");
            SetItems(typeIdColumn, "Általános", "Ügyfél", "Belső");
            SetItems(processStatusColumn, "Felvéve", "Javítás alatt", "Elkészült", "Átadva");
        }

        /// <summary>The names in order, for the ids 0, 1, 2, ...</summary>
        private static void SetItems(DataGridViewComboBoxColumn column, params string[] names)
        {
            DataTable items = new DataTable();
            items.Columns.Add("Id", typeof(int));
            items.Columns.Add("Name", typeof(string));
            // The id is the array index. With the four names given to processStatusColumn, ids run
            // from 0 to 3, and a cell holding 4 has no item to show.
            for (int i = 0; i < names.Length; i++)
            {
                items.Rows.Add(i, names[i]);
            }
            // The value and display members are set before the data source, so the column binds
            // with them from the start.
            column.ValueMember = "Id";
            column.DisplayMember = "Name";
            column.DataSource = items;
        }

        #endregion

        #region Refresh data

        private void Refill()
        {
            // An empty category box means any category.
            int categoryId = 0;
            // A selected category is used only when the box also shows text and its value is an
            // int. For example, after the text is cleared, categoryId stays 0 and the adapter's
            // @CategoryId = 0 test lets every category through.
            if (categoryFilterCombo.Text.Length > 0 && categoryFilterCombo.SelectedValue is int)
            {
                categoryId = (int)categoryFilterCombo.SelectedValue;
            }
            // CurrentTopCount caps the row count through TOP. The name and address texts go
            // through SqlFilter.BuildFilter with their chosen filter types and become the patterns
            // the adapter compares with LIKE.
            partnerTableAdapter.Fill(cRMDialogDataSet.Partner, Browser.CurrentTopCount,
                SqlFilter.BuildFilter(nameFilterTypeCombo.FilterType, nameFilterEdit.Text),
                SqlFilter.BuildFilter(addressFilterTypeCombo.FilterType, addressFilterEdit.Text), categoryId);
            // The header follows the new current row, so the tabs follow it too.
            FillDetails(Browser.CurrentRow);
        }

        /// <summary>Fills every tab with the rows of the partner in the row; no row empties them.</summary>
        private void FillDetails(DataGridViewRow row)
        {
            // Both ids are read by column Index, and the cell values are cast to int, so a DBNull
            // cell would throw. With no row, both ids are 0.
            int partnerId = row == null ? 0 : (int)row.Cells[idPartnerColumn.Index].Value;
            int avatarId = row == null ? 0 : (int)row.Cells[avatarIdColumn.Index].Value;

            // Every tab table is looked up by partnerId except Category, which is looked up by the
            // avatar id.
            partnerClientNoTableAdapter.Fill(cRMDialogDataSet.PartnerClientNo, partnerId);
            departmentChannelTableAdapter.Fill(cRMDialogDataSet.DepartmentChannel, partnerId);
            categoryTableAdapter.Fill(cRMDialogDataSet.Category, avatarId);
            departmentContactTableAdapter.Fill(cRMDialogDataSet.DepartmentContact, partnerId);
            partnerEventTableAdapter.Fill(cRMDialogDataSet.PartnerEvent, partnerId);
            partnerTodoTableAdapter.Fill(cRMDialogDataSet.PartnerTodo, partnerId);
            contractTableAdapter.Fill(cRMDialogDataSet.Contract, partnerId);
            debitManagementTableAdapter.Fill(cRMDialogDataSet.DebitManagement, partnerId);
            xTaskTableAdapter.Fill(cRMDialogDataSet.XTask, partnerId);
            invoiceTableAdapter.Fill(cRMDialogDataSet.Invoice, partnerId);
            serviceWorksheetBrowserTableAdapter.Fill(cRMDialogDataSet.ServiceWorksheetBrowser, partnerId);
            registrarTableAdapter.Fill(cRMDialogDataSet.Registrar, partnerId);
            leasingTableAdapter.Fill(cRMDialogDataSet.Leasing, partnerId);
            salesTableAdapter.Fill(cRMDialogDataSet.Sales, partnerId);

            // The extra-data and attachment controls are keyed by avatar id, not partner id. They
            // receive it after the tables are filled.
            extraDataControl.AvatarId = avatarId;
            attachments.AvatarId = avatarId;
        }

        #endregion

        #region Browser events

        private void Browser_RecRefreshCommand(object sender, EventArgs e)
        {
            // The toolbar refresh reloads the list and, through Refill, the tabs.
            Refill();
        }

        private void Browser_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on the header row has no partner.
            if (e.RowIndex >= 0)
            {
                // Every click on a data cell reloads all tabs, even when the row was already
                // current.
                FillDetails(Browser.Rows[e.RowIndex]);
            }
        }

        private void Browser_RecOpenCommand(object sender, EventArgs e)
        {
            // There is nothing to open without a current row.
            if (Browser.CurrentRow == null) return;
            // The id is read now because the current row may change when Refill reloads the list.
            int partnerId = (int)Browser.CurrentRow.Cells[idPartnerColumn.Index].Value;
            using (SimplePartnerDialog dialog = new SimplePartnerDialog(partnerId))
            {
                dialog.ShowDialog(this);
            }
            // The partner may have changed or left the filter; it stays current when it is still listed.
            Refill();
            // Find returns the partner's index in the binding source, or -1 when the partner is no
            // longer listed. In that case the current row stays where Refill left it, and its tabs
            // are already filled.
            int position = partnerBindingSource.Find("PartnerId", partnerId);
            // When the partner is already current, Refill's FillDetails has loaded its tabs, so a
            // second FillDetails is needed only after a move.
            if (position >= 0 && position != partnerBindingSource.Position)
            {
                partnerBindingSource.Position = position;
                FillDetails(Browser.CurrentRow);
            }
        }

        #endregion

        #region Designer

        /// <summary>
        /// Holds the designer components; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.GroupBox browserGroupBox;
        private System.Windows.Forms.Panel SepPanel;
        /// <summary>
        /// Main partner grid. Its refresh, cell click and open commands drive Refill and
        /// FillDetails.
        /// </summary>
        private Cobra.Custom.CBrowserGrid Browser;
        private System.Windows.Forms.DataGridViewTextBoxColumn partnerNameDataGridViewTextBoxColumn;
        /// <summary>
        /// idPartnerColumn and avatarIdColumn are read by Index in FillDetails and on open, and
        /// their cells must hold int values.
        /// </summary>
        private Cobra.Custom.IdentityColumn idPartnerColumn;
        private Cobra.Custom.IdentityColumn avatarIdColumn;
        /// <summary>
        /// Searched by PartnerId after the partner dialog closes, to restore the current partner.
        /// </summary>
        private System.Windows.Forms.BindingSource partnerBindingSource;
        /// <summary>
        /// The shared data set whose tables every adapter on the form fills.
        /// </summary>
        private Partner.CRMDialogDataSet cRMDialogDataSet;
        private Cobra.Custom.BrowserToolStrip browserToolStrip1;
        private System.Windows.Forms.Panel filterPanel;
        /// <summary>
        /// Each filter edit pairs with its type combo, and Refill passes both to
        /// SqlFilter.BuildFilter.
        /// </summary>
        private Cobra.Custom.TextEdit addressFilterEdit;
        private Cobra.Custom.FComboBox addressFilterTypeCombo;
        private Cobra.Custom.CLabel addressFilterLabel;
        /// <summary>
        /// Its items come from the CategoryLookup table filled on load, and Refill reads
        /// SelectedValue as the category id.
        /// </summary>
        private Cobra.Custom.CComboBox categoryFilterCombo;
        private System.Windows.Forms.BindingSource categoryLookupBindingSource;
        private Cobra.Custom.CLabel categoryFilterLabel;
        private Cobra.Custom.CLabel nameFilterLabel;
        private Cobra.Custom.TextEdit nameFilterEdit;
        private Cobra.Custom.FComboBox nameFilterTypeCombo;
        private System.Windows.Forms.GroupBox tabcontrolGroupBox;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage contactPage;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.GroupBox identGroupBox;
        private Cobra.Custom.CBrowserGrid identBrowser;
        private System.Windows.Forms.DataGridViewTextBoxColumn típusDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn értékDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn partnerIdDataGridViewTextBoxColumn1;
        private System.Windows.Forms.BindingSource partnerClientNoBindingSource;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.GroupBox channelGroupBox;
        private Cobra.Custom.CBrowserGrid communicationBrowser;
        private System.Windows.Forms.DataGridViewTextBoxColumn channelNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn channelValueDataGridViewTextBoxColumn;
        private Cobra.Custom.IdentityColumn partnerIdColumnx;
        private Cobra.Custom.IdentityColumn departmentIdColumnx;
        private System.Windows.Forms.BindingSource departmentChannelBindingSource;
        private System.Windows.Forms.GroupBox categoryGroupBox;
        private Cobra.Custom.CBrowserGrid categoryBrowser;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameDataGridViewTextBoxColumn;
        private System.Windows.Forms.BindingSource categoryBindingSource;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.GroupBox contactGroupBox;
        private Cobra.Custom.CBrowserGrid contactBrowser;
        private System.Windows.Forms.DataGridViewTextBoxColumn contactNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn titleDataGridViewTextBoxColumn;
        private System.Windows.Forms.BindingSource departmentContactBindingSource;
        private System.Windows.Forms.TabPage extraDataPage;
        private System.Windows.Forms.Panel extraDataPanel;
        /// <summary>
        /// Receives the partner's avatar id in FillDetails, as does attachments below.
        /// </summary>
        private Clicxoft.Util.ExtraDataControl extraDataControl;
        private System.Windows.Forms.TabPage attachementPage;
        private Cobra.Conto.Link.AttachmentsControl attachments;
        private System.Windows.Forms.TabPage eventPage;
        private Cobra.Custom.CBrowserGrid eventBrowser;
        private Cobra.Custom.DateColumn eventDateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn typeNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn partnerEventNameDataGridViewTextBoxColumn;
        private Cobra.Custom.IdentityColumn idEventColumn;
        private Cobra.Custom.IdentityColumn partnerIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.BindingSource partnerEventBindingSource;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel eventNotePanel;
        private System.Windows.Forms.Label descriptionLabel;
        private System.Windows.Forms.TextBox eventDescriptionTextBox;
        private System.Windows.Forms.TabPage todoPage;
        private Cobra.Custom.CBrowserGrid todoBrowser;
        private System.Windows.Forms.DataGridViewTextBoxColumn todoDataGridViewTextBoxColumn;
        private Cobra.Custom.DateColumn deadLineDataGridViewTextBoxColumn;
        /// <summary>
        /// periodTypeColumn, processStatusTaskColumn, typeIdColumn and processStatusColumn get
        /// their item lists in the Load handler.
        /// </summary>
        private System.Windows.Forms.DataGridViewComboBoxColumn periodTypeColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dayOfPeriodDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isClosedDataGridViewCheckBoxColumn;
        private Cobra.Custom.IdentityColumn idDataGridViewTextBoxColumn3;
        private Cobra.Custom.IdentityColumn partnerIdDataGridViewTextBoxColumn2;
        private System.Windows.Forms.BindingSource partnerTodoBindingSource;
        private System.Windows.Forms.Panel panel12;
        private Cobra.Custom.BrowserToolStrip browserToolStrip2;
        private System.Windows.Forms.ToolStripButton relatedEventBtn;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.TabPage tabPage3;
        private Cobra.Custom.CBrowserGrid contractBrowser;
        private System.Windows.Forms.DataGridViewTextBoxColumn voucherNumDataGridViewTextBoxColumn;
        private Cobra.Custom.DateColumn voucherDateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn subjectColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn responsibleUserDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn projectIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn processStatusDataGridViewTextBoxColumn;
        private Cobra.Custom.IdentityColumn idContractColumn;
        private Cobra.Custom.IdentityColumn avatarIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.BindingSource contractBindingSource;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox contractNoteTextBox;
        private Cobra.Custom.BrowserToolStrip browserToolStrip3;
        private System.Windows.Forms.TabPage tabPage5;
        private Cobra.Custom.CBrowserGrid debitBrowser;
        private System.Windows.Forms.DataGridViewTextBoxColumn identifierDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameDataGridViewTextBoxColumn2;
        private Cobra.Custom.DecimalColumn debitAmountDataGridViewTextBoxColumn;
        private Cobra.Custom.DateColumn paymentDeadlineDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn statusNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn idDataGridViewTextBoxColumn1;
        private System.Windows.Forms.BindingSource debitManagementBindingSource;
        private System.Windows.Forms.Panel panel6;
        private Cobra.Custom.BrowserToolStrip browserToolStrip7;
        private System.Windows.Forms.TabPage tabPage4;
        private Cobra.Custom.CBrowserGrid taskBrowser;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameDataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn voucherNumDataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn taskNameDataGridViewTextBoxColumn;
        private Cobra.Custom.DateColumn planedDeadlineDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewComboBoxColumn processStatusTaskColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isClosedDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn idDataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewComboBoxColumn typeIdColumn;
        private System.Windows.Forms.BindingSource xTaskBindingSource;
        private System.Windows.Forms.TabPage tabPage6;
        private Cobra.Custom.CBrowserGrid invoiceBrowser;
        private System.Windows.Forms.BindingSource invoiceBindingSource;
        private System.Windows.Forms.Panel panel5;
        private Cobra.Custom.BrowserToolStrip browserToolStrip6;
        private System.Windows.Forms.TabPage tabPage7;
        private Cobra.Custom.CBrowserGrid worksheetBrowser;
        private Cobra.Custom.DateColumn voucherDateDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn voucherNumDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn productTypexColumn;
        private System.Windows.Forms.DataGridViewComboBoxColumn processStatusColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn invoiceVouchernumDataGridViewTextBoxColumn;
        private Cobra.Custom.IdentityColumn idServiceColumn;
        private System.Windows.Forms.BindingSource serviceWorksheetBrowserBindingSource;
        private System.Windows.Forms.Panel panel4;
        private Cobra.Custom.BrowserToolStrip browserToolStrip5;
        private System.Windows.Forms.TabPage tabPage8;
        private Cobra.Custom.CBrowserGrid docuBrowser;
        private System.Windows.Forms.DataGridViewTextBoxColumn referenceDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn directionDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn referNrDataGridViewTextBoxColumn;
        private Cobra.Custom.DateColumn registrarTimeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn subjectDataGridViewTextBoxColumn;
        private Cobra.Custom.IdentityColumn idregistrarColumn;
        private Cobra.Custom.IdentityColumn avatarIdregistrarColumn;
        private System.Windows.Forms.BindingSource registrarBindingSource;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox rgistrarNoteTextBox;
        private Cobra.Custom.BrowserToolStrip browserToolStrip4;
        private System.Windows.Forms.TabPage tabPage9;
        private Cobra.Custom.CBrowserGrid leasingBrowser;
        private Cobra.Custom.DateColumn projectDateColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn voucherNumColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameDataGridViewTextBoxColumn4;
        private Cobra.Custom.DateColumn startDateColumn;
        private Cobra.Custom.DateColumn endDateColumn;
        private Cobra.Custom.IdentityColumn idDataGridViewTextBoxColumn5;
        private System.Windows.Forms.BindingSource leasingBindingSource;
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox leasingNoteTextBox;
        private System.Windows.Forms.TabPage tabPage10;
        private Cobra.Custom.CBrowserGrid salesBrowser;
        private System.Windows.Forms.DataGridViewTextBoxColumn voucherNumDataGridViewTextBoxColumn4;
        private Cobra.Custom.DateColumn dateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn subjectDataGridViewTextBoxColumn1;
        private Cobra.Custom.DecimalColumn valueDataGridViewTextBoxColumn;
        private Cobra.Custom.IdentityColumn idDataGridViewTextBoxColumn4;
        private System.Windows.Forms.BindingSource salesBindingSource;
        private System.Windows.Forms.Panel panel16;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox salesDescriptionTextBox;
        private System.Windows.Forms.GroupBox partnerGroupBox;
        private System.Windows.Forms.Label partnerAddressTextLabel;
        private System.Windows.Forms.Label partnerNameTextLabel;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        /// <summary>
        /// The adapters FillDetails calls, one per tab table. partnerTableAdapter serves Refill,
        /// and categoryLookupTableAdapter serves the Load handler.
        /// </summary>
        private Partner.CRMDialogDataSetTableAdapters.PartnerEventTableAdapter partnerEventTableAdapter;
        private Partner.CRMDialogDataSetTableAdapters.PartnerTableAdapter partnerTableAdapter;
        private Partner.CRMDialogDataSetTableAdapters.PartnerClientNoTableAdapter partnerClientNoTableAdapter;
        private Partner.CRMDialogDataSetTableAdapters.CategoryTableAdapter categoryTableAdapter;
        private Partner.CRMDialogDataSetTableAdapters.DepartmentContactTableAdapter departmentContactTableAdapter;
        private Partner.CRMDialogDataSetTableAdapters.DepartmentChannelTableAdapter departmentChannelTableAdapter;
        private Partner.CRMDialogDataSetTableAdapters.CategoryLookupTableAdapter categoryLookupTableAdapter;
        private Partner.CRMDialogDataSetTableAdapters.ContractTableAdapter contractTableAdapter;
        private Partner.CRMDialogDataSetTableAdapters.RegistrarTableAdapter registrarTableAdapter;
        private System.Windows.Forms.BindingSource clicxoftDatabaseRevisonBindingSource;
        private Partner.CRMDialogDataSetTableAdapters.ClicxoftDatabaseRevisonTableAdapter clicxoftDatabaseRevisonTableAdapter;
        private Partner.CRMDialogDataSetTableAdapters.ServiceWorksheetBrowserTableAdapter serviceWorksheetBrowserTableAdapter;
        private Partner.CRMDialogDataSetTableAdapters.InvoiceTableAdapter invoiceTableAdapter;
        private Partner.CRMDialogDataSetTableAdapters.DebitManagementTableAdapter debitManagementTableAdapter;
        private Partner.CRMDialogDataSetTableAdapters.XTaskTableAdapter xTaskTableAdapter;
        private Partner.CRMDialogDataSetTableAdapters.PartnerTodoTableAdapter partnerTodoTableAdapter;
        private Partner.CRMDialogDataSetTableAdapters.SalesTableAdapter salesTableAdapter;
        private Partner.CRMDialogDataSetTableAdapters.LeasingTableAdapter leasingTableAdapter;
        private System.Windows.Forms.DataGridViewTextBoxColumn invoiceFileNameDataGridViewTextBoxColumn;
        private Cobra.Custom.DateColumn invoiceDateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn voucherNumDataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn currencyIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn paymentNameDataGridViewTextBoxColumn;
        private Cobra.Custom.DecimalColumn totalDataGridViewTextBoxColumn;
        private Cobra.Custom.DecimalColumn paidAmountDataGridViewTextBoxColumn;
        private Cobra.Custom.DecimalColumn remainAmountDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn idDataGridViewTextBoxColumn;

        #endregion
    }
}
