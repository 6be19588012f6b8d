/*
 * Edits a single customer-service event. On Load it either creates a row with today's date and the
 * logged-in user, or loads the row by id together with the partner's contacts, and then copies the
 * row into the boxes. HasChanges copies the boxes back into the row, writing only values that
 * differ. OnValidate requires a partner, a date and a subject. AcceptChanges saves through the
 * adapter and sets EventId.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Cobra.Base;
using Cobra.Conto.Login;
using Cobra.Conto.Partner;
using Cobra.Custom;

namespace Partner.CustomerService
{
    /// <summary>
    /// One customer-service record: a PartnerEvent of a partner (picked, or found by its client number when the
    /// IsIdentByClienNo setting is on) with contact person, date, subject, description and the logged-in user.
    /// The 'to-do' and 'package' boxes (defaults: the IsTodo and IsPackage settings) tell the main window what to
    /// open next; they are hidden when the dialog is opened from the browser.
    /// </summary>
    public class CustomerServiceDialog : FieldDialog
    {
        private readonly int id;
        private SettingsValue settingsValue = new SettingsValue();
        private CustomerServiceDataSet customerServiceDataSet = new CustomerServiceDataSet();
        private CustomerServiceDataSet.PartnerEventRow row;
        private Partner.CustomerServiceDataSetTableAdapters.PartnerEventTableAdapter partnerEventTableAdapter = new Partner.CustomerServiceDataSetTableAdapters.PartnerEventTableAdapter();
        private Partner.CustomerServiceDataSetTableAdapters.ContactTableAdapter contactTableAdapter = new Partner.CustomerServiceDataSetTableAdapters.ContactTableAdapter();
        private TextEdit clientNoEdit;
        private PartnerEdit partnerEdit;
        private CComboBox contactCombo;
        private DateEdit dateEdit;
        private TextEdit nameEdit;
        private TextEdit descriptionEdit;
        private TextEdit userEdit;
        private CheckBox todoCheckBox;
        private CheckBox packageCheckBox;
        /// <summary>
        /// The last client number looked up. Enter followed by leaving the box therefore runs only
        /// one lookup and shows at most one warning.
        /// </summary>
        private string clientNoFound = string.Empty;

        public CustomerServiceDialog(int eventId)
        {
            id = eventId;
            IsNewRec = eventId == 0;
            InitializeComponent();
            SetConnection();
        }

        /// <summary>Opened from CustomerServiceBrowser: the browser does not follow up to-dos and packages.</summary>
        public bool FromBrowser { get; set; }

        public bool IsTodo
        {
            get { return todoCheckBox.Checked; }
        }

        public bool IsPackage
        {
            get { return packageCheckBox.Checked; }
        }

        public int PartnerId
        {
            // Returns 0 when there is no row, when the row is detached (as an unsaved added row is
            // after RejectChanges), or when no partner is set.
            get { return row != null && row.RowState != DataRowState.Detached && !row.IsPartnerIdNull() ? row.PartnerId : 0; }
        }

        public int AvatarId
        {
            get { return row != null && row.RowState != DataRowState.Detached && !row.IsAvatarIdNull() ? row.AvatarId : 0; }
        }

        /// <summary>The shown or saved event's id; 0 for a new record until it is saved.</summary>
        public int EventId { get; private set; }

        private void CustomerServiceDialog_Load(object sender, EventArgs e)
        {
            try
            {
                settingsValue.Load();
                if (IsNewRec)
                {
                    row = customerServiceDataSet.PartnerEvent.NewPartnerEventRow();
                    row.EventDate = DateTime.Today;
                    // ContoUserId stays null when no user is logged in. FullName is not an
                    // inserted column; it only fills the read-only user box.
                    if (ContoUser.Id > 0) row.ContoUserId = ContoUser.Id;
                    row.FullName = ContoUser.FullName;
                    customerServiceDataSet.PartnerEvent.AddPartnerEventRow(row);
                    todoCheckBox.Checked = settingsValue.IsTodo;
                    packageCheckBox.Checked = settingsValue.IsPackage;
                }
                else
                {
                    partnerEventTableAdapter.FillById(customerServiceDataSet.PartnerEvent, id);
                    // An id with no matching event goes to the catch below, which leaves the
                    // dialog read-only.
                    if (customerServiceDataSet.PartnerEvent.Count == 0)
                        throw new InvalidValueException("Az ügyfélszolgálati tétel nem található!");
                    row = customerServiceDataSet.PartnerEvent[0];
                    EventId = row.Id;
                    FillContacts(row.PartnerId);
                }
            }
            catch (Exception ex)
            {
                // After any load error the dialog becomes read-only. If row was already set, the
                // boxes are still filled below.
                CMessageBox.Warning(this, ex.Message);
                ReadOnly = true;
            }
            if (row != null)
            {
                // The row indexer returns DBNull for a null column, whereas the typed properties
                // would throw.
                partnerEdit.Value = row["PartnerId"];
                // The contacts are filled before this line, so the saved contact can be selected.
                if (!row.IsContactIdNull()) contactCombo.SelectedValue = row.ContactId;
                dateEdit.Value = row["EventDate"];
                nameEdit.Value = row["Name"];
                descriptionEdit.Value = row["Description"];
                userEdit.Value = row["FullName"];
            }
            clientNoEdit.Enabled = settingsValue.IsIdentByClienNo;
            // The check boxes appear only for a new record opened outside the browser. In every
            // other case they are also unchecked, so IsTodo and IsPackage return false.
            todoCheckBox.Visible = packageCheckBox.Visible = !FromBrowser && IsNewRec;
            if (FromBrowser || !IsNewRec) todoCheckBox.Checked = packageCheckBox.Checked = false;
            DataPanel.Enabled = !ReadOnly;
        }

        private void FillContacts(int partnerId)
        {
            contactTableAdapter.Fill(customerServiceDataSet.Contact, partnerId);
            // The selection is cleared so that no contact of the previous partner stays selected.
            // SelectedValue is then null, and HasChanges stores DBNull.
            contactCombo.SelectedIndex = -1;
        }

        private void partnerEdit_DataChangeCommitted(object sender, EventArgs e)
        {
            FillContacts(partnerEdit.PartnerId);
        }

        /// <summary>Finds the partner by the client number typed (of the client number type in the settings); a number of no partner is reported.</summary>
        private void FindByClientNo()
        {
            string clientNo = clientNoEdit.Text.Trim();
            if (clientNo.Length == 0 || clientNo == clientNoFound) return;
            // The number is remembered before the lookup, so an unknown number is reported only
            // once until the text changes.
            clientNoFound = clientNo;
            int? partnerId = partnerEventTableAdapter.PartnerIdByClientNo(settingsValue.ClientNo, clientNo);
            if (partnerId == null)
            {
                CMessageBox.Warning(this, "Nincs ilyen azonosítójú partner!", clientNo);
                return;
            }
            partnerEdit.Value = partnerId.Value;
            FillContacts(partnerId.Value);
        }

        private void clientNoEdit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) FindByClientNo();
        }

        private static void Set(DataRow row, string column, object value)
        {
            // Only values that differ are written, so the boxes of an untouched loaded record
            // leave the row as it was.
            if (!Equals(row[column], value)) row[column] = value;
        }

        protected override bool HasChanges()
        {
            if (row == null) return false;
            // Runs the client-number lookup first, so a number typed but not yet looked up still
            // sets the partner that gets stored.
            if (clientNoEdit.Enabled) FindByClientNo();
            // A partner id of 0 or less means no partner and is stored as DBNull, which OnValidate
            // rejects.
            Set(row, "PartnerId", partnerEdit.PartnerId > 0 ? (object)partnerEdit.PartnerId : DBNull.Value);
            Set(row, "ContactId", contactCombo.SelectedValue ?? DBNull.Value);
            Set(row, "EventDate", dateEdit.Value);
            // A blank or whitespace-only subject becomes DBNull, which OnValidate rejects; any
            // other subject is stored trimmed.
            Set(row, "Name", nameEdit.Text.Trim().Length > 0 ? (object)nameEdit.Text.Trim() : DBNull.Value);
            Set(row, "Description", descriptionEdit.Value);
            return customerServiceDataSet.HasChanges();
        }

        protected override void OnValidate()
        {
            if (row.IsPartnerIdNull())
                throw new InvalidValueException("Partner megadása kötelező!");
            if (row.IsEventDateNull())
                throw new InvalidValueException("Dátum megadása kötelező!");
            if (row.IsNameNull())
                throw new InvalidValueException("Tárgy megadása kötelező!");
        }

        protected override void AcceptChanges()
        {
            partnerEventTableAdapter.Update(customerServiceDataSet.PartnerEvent);
            // For a new record the Id is known only after Update, because the insert batch reads
            // the row back by SCOPE_IDENTITY.
            EventId = row.Id;
        }

        protected override void RejectChanges()
        {
            customerServiceDataSet.RejectChanges();
        }

        /// <summary>
        /// AddRow lays out the boxes in display order. The contact combo is bound to the Contact
        /// table that FillContacts refills; it shows Name and gives Id as SelectedValue. Both Enter
        /// and leaving the client-number box run the lookup.
        /// </summary>
        private void InitializeComponent()
        {
            clientNoEdit = AddRow("Partner azonosító:", new TextEdit(), "clientNoEdit", 21);
            partnerEdit = AddRow("Partner:", new PartnerEdit(), "partnerEdit", 21);
            contactCombo = AddRow("Kapcsolattartó:", new CComboBox(), "contactCombo", 21);
            dateEdit = AddRow("Dátum:", new DateEdit(), "dateEdit", 21);
            nameEdit = AddRow("Tárgy:", new TextEdit(), "nameEdit", 21);
            descriptionEdit = AddRow("Leírás:", new TextEdit { Multiline = true, ScrollBars = ScrollBars.Vertical }, "descriptionEdit", 120);
            userEdit = AddRow("Rögzítő:", new TextEdit { ReadOnly = true, TabStop = false }, "userEdit", 21);
            todoCheckBox = AddRow(null, new CheckBox { Text = "Teendő rögzítése" }, "todoCheckBox", 21);
            packageCheckBox = AddRow(null, new CheckBox { Text = "Egyedi küldemény" }, "packageCheckBox", 21);
            contactCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            contactCombo.DisplayMember = "Name";
            contactCombo.ValueMember = "Id";
            contactCombo.DataSource = customerServiceDataSet.Contact;
            nameEdit.MaxLength = 100;
            clientNoEdit.KeyDown += new KeyEventHandler(clientNoEdit_KeyDown);
            clientNoEdit.Validated += delegate { FindByClientNo(); };
            partnerEdit.DataChangeCommitted += new EventHandler(partnerEdit_DataChangeCommitted);
            Name = "CustomerServiceDialog";
            Text = "Ügyfélszolgálat";
            Load += new EventHandler(CustomerServiceDialog_Load);
        }
    }
}
