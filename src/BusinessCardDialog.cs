/*
 * Edits one contact, its email and phone, and the firm (partner) it belongs to, while a
 * business-card preview updates as the user types. The load handler fills the typed dataset
 * through table adapters, using the contact id and channel ids read from settingsValue;
 * FillPartner and FillPartnerData then load the chosen partner's department rows. Edit controls
 * are bound to binding sources over that dataset, and their TextChanged handlers copy the text
 * into the preview labels. On save, AcceptChanges moves edit text into existing or new rows, and
 * UpdateAll writes the contact first and then its child tables in one transaction. CheckContact
 * looks up matching contacts and swaps the preview for a grid of the matches.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using Cobra.Base;
using Cobra.Conto.Data;
using Cobra.Conto.Login;
using Cobra.Custom;
using Cobra.Util;

namespace Partner
{
    public partial class BusinessCardDialog : DialogBase
    {

        /// <summary>
        /// Id of the first Contact row, or 0 when the table is empty or that Id is not an Int32
        /// (for example DBNull). A dialog opened with id 12 that loaded its row returns 12, and an
        /// empty Contact table returns 0.
        /// </summary>
        public int ContactId
        {
            get
            {
                var retIC = 0;
                if (businessCardDialogDataSet.Contact.Rows.Count > 0)
                {
                    // Only row 0 is read, because the load handler and the new-record path each
                    // leave at most one contact in the table.
                    var IC = businessCardDialogDataSet.Contact.Rows[0][businessCardDialogDataSet.Contact.IdColumn];

                    if (IC is Int32)
                    {
                        retIC = (int)IC;
                    }
                }
                return retIC;
            }
        }


        #region Private Variables

        /// <summary>
        /// Holds the channel ids for phone, email and home page. Every adapter fill and every new
        /// channel row depends on them, so Load must run before any of them is used.
        /// </summary>
        private SettingsValue settingsValue = new SettingsValue();
        /// <summary>
        /// The one contact being edited, either filled from the database or created in the load
        /// handler. AcceptChanges and UpdateAll read its Id when they link child rows.
        /// </summary>
        private BusinessCardDialogDataSet.ContactRow contactRow = null;

        /// <summary>
        /// The rows below are set only inside AcceptChanges, to the row each field writes into.
        /// </summary>
        private BusinessCardDialogDataSet.DepartmentContactRow dContactRow = null;

        private BusinessCardDialogDataSet.DepartmentChannelPhoneRow dChannelRow = null;
        private BusinessCardDialogDataSet.DepartmentChannelRow hChannelRow = null;
        private BusinessCardDialogDataSet.DepartmentChannelEmailRow eChannelRow = null;
        /// <summary>
        /// Row 0 of the Partner table. It stays null until a partner is loaded, and while it is
        /// null AcceptChanges creates no new firm rows.
        /// </summary>
        private BusinessCardDialogDataSet.PartnerRow partnerRow = null;
        private BusinessCardDialogDataSet.ContactChannelRow ccRow = null;
        private BusinessCardDialogDataSet.ContactChannelPhoneRow cpRow = null;

        /// <summary>
        /// Contact id passed to the constructor; a value below 1 makes the load handler start a new
        /// record.
        /// </summary>
        private int mContactId = 0;
        #endregion

        #region BusinessCardDialog (constructor)

        /// <summary>
        /// The designer components must exist before SetConnection runs. The id is only stored
        /// here, because loading happens in the Load event.
        /// </summary>
        public BusinessCardDialog(int pId)
        {
            InitializeComponent();

            SetConnection();

            mContactId = pId;
        }

        #endregion

        #region FormLoad
        /// <summary>
        /// Fills the channel table and the settings first, because every later fill below takes
        /// channel ids from settingsValue.
        /// </summary>
        private void BusinessCardDialog_Load(object sender, EventArgs e)
        {
            channelTableAdapter.Fill(businessCardDialogDataSet.Channel);

            settingsValue.Load();

            // New-record path: one blank contact row is added with default language, gender and
            // empty name and FileAs, so the bound edits have a current row to write into.
            if (mContactId < 1)
            {
                this.IsNewRec = true;

                contactRow = businessCardDialogDataSet.Contact.NewContactRow();
                contactRow.Name = string.Empty;
                contactRow.LanguageId = "hu";
                contactRow.Gender = 1;
                contactRow.FileAs = string.Empty;
                businessCardDialogDataSet.Contact.AddContactRow(contactRow);
            }
            else
            {
                // A kontakt (tábla) kitöltése
                contactTableAdapter.Fill(businessCardDialogDataSet.Contact, mContactId);
                // An id with no matching row shows a warning and closes the dialog. The return
                // skips the partner and label setup for that case.
                if (businessCardDialogDataSet.Contact.Rows.Count > 0)
                {
                    contactRow = (BusinessCardDialogDataSet.ContactRow)businessCardDialogDataSet.Contact.Rows[0];
                }
                else
                {
                    CMessageBox.Warning(this, "Hibás belső azonosító.");
                    this.Close();
                    return;
                }


                // A email kapcsolat kitöltése
                contactChannelTableAdapter.Fill(businessCardDialogDataSet.ContactChannel, mContactId, settingsValue.EmailChannelId);


                // A telefon kapcsolat kitöltése
                contactChannelPhoneTableAdapter.Fill(businessCardDialogDataSet.ContactChannelPhone, mContactId, settingsValue.PhoneChannelId);
                // Only the phone row is cached here. The email row is picked up later from the
                // table itself inside AcceptChanges.
                if (businessCardDialogDataSet.ContactChannelPhone.Rows.Count > 0)
                {
                    cpRow = (BusinessCardDialogDataSet.ContactChannelPhoneRow)businessCardDialogDataSet.ContactChannelPhone.Rows[0];
                }


                // A cég (partner) kitöltése
                partnerTableAdapter.Fill(businessCardDialogDataSet.Partner, contactRow.Id, settingsValue.PhoneChannelId, settingsValue.HomePageId, settingsValue.EmailChannelId);
                // The partner is looked up by contact id, so a contact with no firm leaves
                // partnerRow null and FillPartner is not called.
                if (businessCardDialogDataSet.Partner.Rows.Count > 0)
                {
                    partnerRow = (BusinessCardDialogDataSet.PartnerRow) businessCardDialogDataSet.Partner.Rows[0];
                    FillPartner();
                }


                // The designer gives the preview labels silver placeholder text. Turning them
                // black marks them as showing real data for an existing contact.
                firmNameTextLabel.ForeColor = System.Drawing.Color.Black;
                firmPhoneTextLabel.ForeColor = System.Drawing.Color.Black;
                homePageTextLabel.ForeColor = System.Drawing.Color.Black;
                firmCityLabel.ForeColor = System.Drawing.Color.Black;
            }

            // Runs on both paths, so the field labels take their names from the channel table even
            // for a new contact.
            ChannelLabelText();
        }

        #endregion

        #region OnValidate
        /// <summary>
        /// If matches exist, the user gets a Yes/No question with No as default. On Yes the preview
        /// is restored and an exception is thrown, so OnValidate does not return normally in that
        /// case. On No, or when nothing matches, it returns normally.
        /// </summary>
        protected override void OnValidate()
        {
            if (CheckContact(true))
            {
                DialogResult dr = CMessageBox.Show(this, "Adatrögzítést folytatni??", string.Empty, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (dr == DialogResult.Yes)
                {
                    checkContactGroupBox.Visible = false;
                    businessCardGroupBox.Visible = true;
                    throw new Exception();
                }
            }
        }

        #endregion

        #region CheckContact
        /// <summary>
        /// Kontakt adatok vizsgálata(név, email cím, telefonszám)
        /// </summary>
        /// <returns>Ha van a keresett adat akkor true értékkel tér vissza</returns>
        private bool CheckContact(bool showMessage)
        {
            // Searches by all three fields together. A non-empty name is wrapped in % signs, so
            // "Kiss" is sent as "%Kiss%", while an empty name, the email and the phone are passed
            // unchanged.
            var retVale = false;
            var xName = contactTextEdit.Text;
            if (xName.Length > 0)
                xName = "%" + xName + "%";
            var xEmail = emailTextEdit.Text;

            var xPhone = phoneTextEdit.Text;

            checkContactTableAdapter.Fill(businessCardDialogDataSet.CheckContact, xName, xEmail, xPhone);
            // Any match returns true and replaces the preview group box with the grid of matches,
            // which is bound to the CheckContact table through checkContactBindingSource1. With no
            // match, the visible box stays as it was.
            if (businessCardDialogDataSet.CheckContact.Rows.Count > 0)
            {
                if (showMessage)
                    CMessageBox.Warning(this, "Már létező kontakt/email/telefon");
                retVale = true;
                checkContactGroupBox.Visible = true;

                businessCardGroupBox.Visible = false;
            }
            return retVale;
        }

        #endregion

        #region ChannelLabelText
        /// <summary>
        /// Renames the field labels after the configured channels. For example, a phone channel
        /// named "Mobil" gives both phone labels the text "Mobil:".
        /// </summary>
        private void ChannelLabelText()
        {
            channelTableAdapter.Fill(businessCardDialogDataSet.Channel);

            BusinessCardDialogDataSet.ChannelRow row = null;

            // telefon
            row = businessCardDialogDataSet.Channel.FindById(settingsValue.PhoneChannelId);
            // A channel id with no row makes FindById return null, and the labels then keep their
            // designer text.
            if (row != null)
            {
                phoneFirmLabel.Text = row.Name + ':';
                telLabel.Text = row.Name + ':';
            }

            // email
            row = null;
            row = businessCardDialogDataSet.Channel.FindById(settingsValue.EmailChannelId);
            if (row != null)
            {
                emailAddressLabel.Text = row.Name + ':';
                emailFirmLabel.Text = row.Name + ':';
            }

            // honlap
            row = null;
            // The home-page channel labels only the firm field, since the contact has no home-page
            // edit.
            row = businessCardDialogDataSet.Channel.FindById(settingsValue.HomePageId);
            if (row != null)
            {
                homeLabel.Text = row.Name + ':';
            }
        }

        #endregion

        #region FillPartner
        /// <summary>
        /// Loads the firm's contact link, home page, phones and emails, each keyed by
        /// partnerRow.PartnerId and the matching channel id. partnerRow must be set before this is
        /// called. These tables are what AcceptChanges later checks for an existing row 0.
        /// </summary>
        private void FillPartner()
        {
            // cégnek a kapcsolattartója
            departmentContactTableAdapter.Fill(businessCardDialogDataSet.DepartmentContact, partnerRow.PartnerId, contactRow.Id);
            // cégnek a weblap címe
            departmentChannelTableAdapter.Fill(businessCardDialogDataSet.DepartmentChannel, partnerRow.PartnerId, settingsValue.HomePageId);
            // cég telefonjai
            departmentChannelPhoneTableAdapter.Fill(businessCardDialogDataSet.DepartmentChannelPhone, partnerRow.PartnerId, settingsValue.PhoneChannelId);
            // kápcsoltok email címe
            departmentChannelEmailTableAdapter.Fill(businessCardDialogDataSet.DepartmentChannelEmail, partnerRow.PartnerId, settingsValue.EmailChannelId);
        }

        #endregion

        #region AcceptChanges
        /// <summary>
        /// Copies the edited fields into the rows of each table, then saves. Each field follows the
        /// same rule: if a row already exists, its value is overwritten; if not, a new row is
        /// added. A field left empty never creates a row and never clears an existing value. The
        /// firm's rows are created only when a partner is selected.
        /// </summary>
        protected override void AcceptChanges()
        {
            // cég
            // Kapcsolattartó
            if (partnerRow != null)
            {
                // The title is written into the partner's DepartmentContact row, and ContactId is
                // set again so the row points at this contact.
                if (businessCardDialogDataSet.DepartmentContact.Rows.Count > 0)
                {
                    if (titleTextEdit.TextLength > 0)
                    {
                        dContactRow = (BusinessCardDialogDataSet.DepartmentContactRow)businessCardDialogDataSet.DepartmentContact.Rows[0];
                        dContactRow.Title = titleTextEdit.Text;
                        dContactRow.ContactId = contactRow.Id;
                    }
                }
                else
                {
                    if (titleTextEdit.TextLength > 0)
                    {
                        dContactRow = businessCardDialogDataSet.DepartmentContact.NewDepartmentContactRow();
                        dContactRow.ContactId = contactRow.Id;
                        dContactRow.PartnerId = partnerRow.PartnerId;
                        // New firm rows always use department 1.
                        dContactRow.DepartmentId = 1;
                        dContactRow.Title = titleTextEdit.Text;
                        businessCardDialogDataSet.DepartmentContact.AddDepartmentContactRow(dContactRow);
                    }
                }
            }


            // cégnek a telefonszáma
            if (businessCardDialogDataSet.DepartmentChannelPhone.Rows.Count > 0)
            {
                // An existing firm phone row is overwritten even when partnerRow is null. Only
                // creating a new row needs a selected partner.
                if (partnerPhoneTextEdit.TextLength > 0)
                {
                    dChannelRow = (BusinessCardDialogDataSet.DepartmentChannelPhoneRow)businessCardDialogDataSet.DepartmentChannelPhone.Rows[0];
                    dChannelRow.Value = partnerPhoneTextEdit.Text;
                }
            }
            else
            {
                // Example: with an empty DepartmentChannelPhone table, text "1234" and a partner
                // with id 7, one row is added with the phone channel id, PartnerId 7, department 1
                // and value "1234".
                if (partnerPhoneTextEdit.TextLength > 0 && partnerRow != null)
                {
                    dChannelRow = businessCardDialogDataSet.DepartmentChannelPhone.NewDepartmentChannelPhoneRow();
                    dChannelRow.ChannelId = settingsValue.PhoneChannelId;
                    dChannelRow.PartnerId = partnerRow.PartnerId;
                    dChannelRow.DepartmentId = 1;
                    dChannelRow.Value = partnerPhoneTextEdit.Text;
                    businessCardDialogDataSet.DepartmentChannelPhone.AddDepartmentChannelPhoneRow(dChannelRow);
                }
            }

            // cégnek a honlap címe
            if (businessCardDialogDataSet.DepartmentChannel.Rows.Count > 0)
            {
                if (homaPageTextEdit.TextLength > 0)
                {
                    hChannelRow = (BusinessCardDialogDataSet.DepartmentChannelRow)businessCardDialogDataSet.DepartmentChannel.Rows[0];
                    hChannelRow.Value = homaPageTextEdit.Text;
                }
            }
            else
            {
                if (homaPageTextEdit.TextLength > 0 && partnerRow != null)
                {
                    hChannelRow = businessCardDialogDataSet.DepartmentChannel.NewDepartmentChannelRow();
                    hChannelRow.ChannelId = settingsValue.HomePageId;
                    hChannelRow.PartnerId = partnerRow.PartnerId;
                    hChannelRow.DepartmentId = 1;
                    hChannelRow.Value = homaPageTextEdit.Text;
                    businessCardDialogDataSet.DepartmentChannel.AddDepartmentChannelRow(hChannelRow);
                }
            }

            // cégnek a email címe
            if (businessCardDialogDataSet.DepartmentChannelEmail.Rows.Count > 0)
            {
                if (emailFirmTextEdit.TextLength > 0)
                {
                    eChannelRow = (BusinessCardDialogDataSet.DepartmentChannelEmailRow)businessCardDialogDataSet.DepartmentChannelEmail.Rows[0];
                    eChannelRow.Value = emailFirmTextEdit.Text;
                }
            }
            else
            {
                if (emailFirmTextEdit.TextLength > 0 && partnerRow != null)
                {
                    eChannelRow = businessCardDialogDataSet.DepartmentChannelEmail.NewDepartmentChannelEmailRow();
                    eChannelRow.ChannelId = settingsValue.EmailChannelId;
                    eChannelRow.PartnerId = partnerRow.PartnerId;
                    eChannelRow.DepartmentId = 1;
                    eChannelRow.Value = emailFirmTextEdit.Text;
                    businessCardDialogDataSet.DepartmentChannelEmail.AddDepartmentChannelEmailRow(eChannelRow);
                }
            }
            // --------------------------------------------------

            // kontakt
            // kapcsolatnak a telefonszáma
            if (businessCardDialogDataSet.ContactChannelPhone.Rows.Count > 0)
            {
                // The contact's phone and email rows do not depend on a partner, so they are
                // created for any contact that has text in the field.
                if (phoneTextEdit.TextLength > 0)
                {
                    cpRow = (BusinessCardDialogDataSet.ContactChannelPhoneRow)businessCardDialogDataSet.ContactChannelPhone.Rows[0];
                    cpRow.Value = phoneTextEdit.Text;
                }
            }
            else
            {
                if (phoneTextEdit.TextLength > 0)
                {
                    cpRow = businessCardDialogDataSet.ContactChannelPhone.NewContactChannelPhoneRow();
                    // For a contact not yet saved, this Id may still be the value given to the new
                    // row. UpdateAll copies the id again after the contact is written.
                    cpRow.ContactId = contactRow.Id;
                    cpRow.ChannelId = settingsValue.PhoneChannelId;
                    cpRow.Value = phoneTextEdit.Text;
                    businessCardDialogDataSet.ContactChannelPhone.AddContactChannelPhoneRow(cpRow);
                }
            }

            // kapcsolatnak a email címe
            if (businessCardDialogDataSet.ContactChannel.Rows.Count > 0)
            {
                if (emailTextEdit.TextLength > 0)
                {
                    ccRow = (BusinessCardDialogDataSet.ContactChannelRow)businessCardDialogDataSet.ContactChannel.Rows[0];
                    ccRow.Value = emailTextEdit.Text;
                }
            }
            else
            {
                if (emailTextEdit.TextLength > 0)
                {
                    ccRow = businessCardDialogDataSet.ContactChannel.NewContactChannelRow();
                    ccRow.ContactId = contactRow.Id;
                    ccRow.ChannelId = settingsValue.EmailChannelId;
                    ccRow.Value = emailTextEdit.Text;
                    businessCardDialogDataSet.ContactChannel.AddContactChannelRow(ccRow);
                }
            }
            // Saves only after every row change above is in place. An exception from UpdateAll
            // leaves the dataset changes pending.
            UpdateAll();
        }
        #endregion

        #region UpdateAll

        /// <summary>
        /// Writes all edited tables on one connection and one transaction, so either every table is
        /// saved or, after a rollback, none is.
        /// </summary>
        private void UpdateAll()
        {
            // Connection is the connection prepared by SetConnection in the constructor; it is
            // opened here and closed in finally.
            var sqlcon = Connection;
            sqlcon.Open();
            var transaction = sqlcon.BeginTransaction();

            try
            {
                // --------------------------------------------------
                contactTableAdapter.Connection = sqlcon;
                // The channel, partner and check-contact adapters are not enlisted, because this
                // method saves nothing through them.
                contactTableAdapter.Transaction = transaction;

                departmentContactTableAdapter.Connection = sqlcon;
                departmentContactTableAdapter.Transaction = transaction;

                departmentChannelTableAdapter.Connection = sqlcon;
                departmentChannelTableAdapter.Transaction = transaction;

                departmentChannelPhoneTableAdapter.Connection = sqlcon;
                departmentChannelPhoneTableAdapter.Transaction = transaction;

                contactChannelPhoneTableAdapter.Connection = sqlcon;
                contactChannelPhoneTableAdapter.Transaction = transaction;

                contactChannelTableAdapter.Connection = sqlcon;
                contactChannelTableAdapter.Transaction = transaction;

                departmentChannelEmailTableAdapter.Connection = sqlcon;
                departmentChannelEmailTableAdapter.Transaction = transaction;

                // Contact mentése
                ChangeLog.StoreTableChangeLog(businessCardDialogDataSet.Contact, 23, ContoUser.Id, sqlcon, transaction);
                // The contact is written before its child tables, and the loops below copy
                // contactRow.Id into each child row after this Update. That way the children carry
                // the id as it stands after the save.
                contactTableAdapter.Update(businessCardDialogDataSet.Contact);

                foreach (BusinessCardDialogDataSet.ContactChannelRow row in businessCardDialogDataSet.ContactChannel)
                {
                    row.ContactId = contactRow.Id;
                }
                contactChannelTableAdapter.Update(businessCardDialogDataSet.ContactChannel);

                foreach (BusinessCardDialogDataSet.ContactChannelPhoneRow row in businessCardDialogDataSet.ContactChannelPhone)
                {
                    row.ContactId = contactRow.Id;
                }
                contactChannelPhoneTableAdapter.Update(businessCardDialogDataSet.ContactChannelPhone);

                foreach (BusinessCardDialogDataSet.DepartmentContactRow row in businessCardDialogDataSet.DepartmentContact)
                {
                    row.ContactId = contactRow.Id;
                }
                departmentContactTableAdapter.Update(businessCardDialogDataSet.DepartmentContact);

                // These three tables are keyed by partner and not by contact, so they need no id
                // copied in.
                departmentChannelTableAdapter.Update(businessCardDialogDataSet.DepartmentChannel);
                departmentChannelPhoneTableAdapter.Update(businessCardDialogDataSet.DepartmentChannelPhone);
                departmentChannelEmailTableAdapter.Update(businessCardDialogDataSet.DepartmentChannelEmail);

                // commit
                transaction.Commit();

                // Runs only after the commit, marking all rows Unchanged so a later save does not
                // write them again.
                this.businessCardDialogDataSet.AcceptChanges();
            }
            catch (Exception exception)
            {
                // On any failure the database changes are undone and the exception is rethrown.
                // The dataset is not accepted, so its rows keep their pending state.
                transaction.Rollback();
                throw exception;
            }
            finally
            {
                // Closes the connection on success and on failure alike.
                sqlcon.Close();
            }
        }

        #endregion

        #region RejectChanges
        protected override void RejectChanges()
        {
            // Restores every table in the dataset to its last accepted state, which drops rows
            // added in the new-record path and in AcceptChanges.
            this.businessCardDialogDataSet.RejectChanges();
        }

        #endregion

        #region HasChanges
        protected override bool HasChanges()
        {
            // Ends pending edits so values typed into bound controls reach their rows before any
            // save. The method then always returns true, whatever was edited.
            Developer.EndEditBinding(contactBindingSource);
            Developer.EndEditBinding(contactChannelBindingSource);
            Developer.EndEditBinding(contactChannelPhoneBindingSource);
            Developer.EndEditBinding(departmentChannelBindingSource);
            Developer.EndEditBinding(departmentContactBindingSource);
            Developer.EndEditBinding(partnerBindingSource);
            return true;
        }

        #endregion

        #region PartnerEdit

        /// <summary>
        /// Ids below 1 mean no stored partner is selected, so nothing is loaded.
        /// </summary>
        private void PartnerEdit_DataChangeCommitted(object sender, EventArgs e)
        {
            // új partner:
            if (PartnerEdit.PartnerId < 1) return;

            FillPartnerData();
        }

        #endregion

        /// <summary>
        /// Id 0 opens the mini dialog for a new partner. On OK the new id is selected and its data
        /// loaded.
        /// </summary>
        private void partnerAddButton_Click(object sender, EventArgs e)
        {
            var dlg = new MiniPartnerDialog(0);
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                PartnerEdit.Value = dlg.PartnerId;
                FillPartnerData();
            }
        }
        private void partnerEditButton_Click(object sender, EventArgs e)
        {
            // Editing needs a selected partner, so with none selected the user is warned and no
            // dialog opens.
            if (PartnerEdit.PartnerId < 1)
            {
                CMessageBox.Warning(this, "Nincs kiválasztott partner");
                return;
            }

            var dlg = new MiniPartnerDialog(PartnerEdit.PartnerId);
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                PartnerEdit.Value = dlg.PartnerId;
                FillPartnerData();
            }
        }
        #region FillPartnerData (edit partner data)
        /// <summary>
        /// Reloads the Partner table for the selected partner id. The title is read before FillNew
        /// because titleTextEdit is bound to the Partner row's Title, which the refill replaces;
        /// the saved value is then written back into the new row.
        /// </summary>
        private void FillPartnerData()
        {
            var title = titleTextEdit.Value.ToString();
            var xPartnerId = PartnerEdit.PartnerId;

            partnerTableAdapter.FillNew(businessCardDialogDataSet.Partner, xPartnerId, settingsValue.PhoneChannelId, settingsValue.HomePageId, settingsValue.EmailChannelId);
            if (businessCardDialogDataSet.Partner.Rows.Count > 0)
            {
                partnerRow = (BusinessCardDialogDataSet.PartnerRow) businessCardDialogDataSet.Partner.Rows[0];
                // Refreshes the department tables for the new partner before AcceptChanges uses
                // them.
                FillPartner();
                // Only non-null columns are copied into the edits, so a null leaves the edit's
                // current text as it is.
                if (!partnerRow.IsRealZipNull()) ZipTextEdit.Text = partnerRow.RealZip;
                if (!partnerRow.IsRealCityNull()) CityTextEdit.Text = partnerRow.RealCity;
                if (!partnerRow.IsRealStreetNull()) StreetTextEdit.Text = partnerRow.RealStreet;
                if (!partnerRow.IsHomaPageNull()) homaPageTextEdit.Text = partnerRow.HomaPage;
                if (!partnerRow.IsPhoneNull()) partnerPhoneTextEdit.Text = partnerRow.Phone;
                partnerRow.Title = title;

                // Turns the firm labels in the preview from silver placeholder to black once a
                // partner is loaded.
                firmNameTextLabel.ForeColor = System.Drawing.Color.Black;
                firmPhoneTextLabel.ForeColor = System.Drawing.Color.Black;
                homePageTextLabel.ForeColor = System.Drawing.Color.Black;
                firmCityLabel.ForeColor = System.Drawing.Color.Black;
            }
        }
  
        #endregion

        #region TextEdit Event TextChanged.

        /// <summary>
        /// Each handler below mirrors one edit into its preview label and turns the label from
        /// silver placeholder to black.
        /// </summary>
        private void contactTextEdit_TextChanged(object sender, EventArgs e)
        {
            nameTextLabel.Text = contactTextEdit.Text;
            nameTextLabel.ForeColor = System.Drawing.Color.Black;
        }
        private void phoneTextEdit_TextChanged(object sender, EventArgs e)
        {
            phoneTextLabel.Text = phoneTextEdit.Text;
            phoneTextLabel.ForeColor = System.Drawing.Color.Black;
        }
        private void emailTextEdit_TextChanged(object sender, EventArgs e)
        {
            emailTextLabel.Text = emailTextEdit.Text;
            emailTextLabel.ForeColor = System.Drawing.Color.Black;
        }
        private void partnerPhoneTextEdit_TextChanged(object sender, EventArgs e)
        {
            firmPhoneTextLabel.Text = partnerPhoneTextEdit.Text;
            firmPhoneTextLabel.ForeColor = System.Drawing.Color.Black;
        }
        private void homaPageTextEdit_TextChanged(object sender, EventArgs e)
        {
            homePageTextLabel.Text = homaPageTextEdit.Text;
            homePageTextLabel.ForeColor = System.Drawing.Color.Black;
        }
        private void titleTextEdit_TextChanged(object sender, EventArgs e)
        {
            titleTextLabel.Text = titleTextEdit.Text;
            titleTextLabel.ForeColor = System.Drawing.Color.Black;
        }

        #endregion

        /// <summary>
        /// Runs the same duplicate search as validation but shows no warning; the grid of matches
        /// appears only if something matches.
        /// </summary>
        private void checkContactBtn_Click(object sender, EventArgs e)
        {
            CheckContact(false);
        }

        /// <summary>
        /// Hides the match grid and brings back the business-card preview, just as OnValidate does
        /// when the user answers Yes.
        /// </summary>
        private void closeBrowserBtn_Click(object sender, EventArgs e)
        {
            checkContactGroupBox.Visible = false;
            businessCardGroupBox.Visible = true;
        }
    }
}
