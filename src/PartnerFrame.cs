using System;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.IO.Ports;
using System.Xml;
using Cobra.Base;
using Cobra.Conto.Login;
using Cobra.Conto.Frame;
using Cobra.Conto.Data;
using Cobra.Context;
using Cobra.Profile;
using Cobra.Conto.Standard;
using Cobra.Util;
using Cobra.Db;
using Cobra.Custom;
using Clicxoft.Util;
using Clicxoft.CustomerService;
using Clicxoft.Common;
using Cobra.Conto.Link;
using Cobra.Conto.Firm;
using Cobra.Conto.Common;
using Cobra.Conto.Report;
using Cobra.Conto.Partner;
using Cobra.Conto.Partner.PartnerTodo;
using Cobra.Config;
using Clicxoft.ReportLoader;
using System.Data.SqlClient;
using Cobra.Base.Xml;
using ClicXoftLicence.Licence;


namespace Partner
{
    /// <summary>
    /// Builds on FrameBase, whose DbIsOpen, Connection, SetConnection, AddStatusLineItem,
    /// ShowErrorLog and MainPanel members are used here. Every failure path during startup sets Tag
    /// to DialogResult.Abort before calling Close. The Exit button closes without setting Tag, so
    /// the two kinds of exit can be told apart.
    /// </summary>
    public class PartnerFrame: FrameBase
    {
        private Panel mainMenuPanel;
        private SerialPort gsmPort = new SerialPort();
        /// <summary>
        /// Loaded once in the Shown handler, after login. It supplies ArchiveDb,
        /// MustIdentToPartner, EmailChannelId and PhoneChannelId to the partner browser and the
        /// group e-mail and SMS launchers.
        /// </summary>
        private SettingsValue settingsValue = new SettingsValue();
        private NextDeadline nextDeadline = new NextDeadline();
        private Label copyrightLabel;
        private Label titleLabel2;
        private Label titleLabel;
        private Label productlabel;
        private ToolStrip mainMenuToolStrip;
        private ToolStripDropDownButton PartnerMenu;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripDropDownButton MaintenanceMenu;
        private ToolStripMenuItem ReportBrowserBtn;
        private ToolStripSeparator toolStripSeparator13;
        private ToolStripMenuItem EmailTemplateBtn;
        private ToolStripMenuItem SmsTemplateBtn;
        private ToolStripSeparator toolStripSeparator11;
        private ToolStripDropDownButton SettingsMenu;
        private ToolStripMenuItem ExtraDataBtn;
        private ToolStripMenuItem GeneralSettingsBtn;
        private ToolStripMenuItem DatabaseSettingsBtn;
        private ToolStripMenuItem PaswordModifingBtn;
        private ToolStripMenuItem ConfirmExitBtn;
        private ToolStripSeparator toolStripSeparator9;
        private ToolStripDropDownButton HelpMenu;
        private ToolStripMenuItem AboutBtn;
        private ToolStripMenuItem LicenceCheckingBtn;
        private ToolStripMenuItem ErrorLogMenu;
        private ToolStripMenuItem OpenErrorLogBtn;
        private ToolStripMenuItem DeleteErrorLogBtn;
        private ToolStripSeparator toolStripSeparator12;
        private ToolStripButton Exit;
        private ToolStripDropDownButton BaseDataMenu;
        private ToolStripMenuItem IdentifierBtn;
        private ToolStripMenuItem PartnerChannelBtn;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem PartnerCategoryBtn;
        private ToolStripMenuItem PartnerSimpleBrowserBtn;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem DataMiningBtn;
        private ToolStripMenuItem ContactMenu;
        private ToolStripMenuItem BusenessCardBtn;
        private ToolStripMenuItem ContactBrowserBtn;
        private ToolStripDropDownButton CommunicationMenu;
        private ToolStripMenuItem MarketingEmailBtn;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripMenuItem MarketingSmsBtn;
        private ToolStripMenuItem ProgramSettingsMenu;
        private ToolStripMenuItem EmailAddressBookBtn;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripMenuItem SmsAddressBookBtn;
        private ToolStripMenuItem PartnerMiniBrowserBtn;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem CRMBtn;
        private ToolStripMenuItem PartnerTextImportBtn;
        private ToolStripSeparator toolStripSeparator7;
        private GroupBox todoGroupBox;
        /// <summary>
        /// Bound to partnerTodoBrowserBindingSource. The hidden idColumn, eventIdColumn and
        /// partnerIdColumn cells of the current row supply the keys that every open and close
        /// handler reads.
        /// </summary>
        private CBrowserGrid Browser;
        private BindingSource partnerTodoBindingSource;
        /// <summary>
        /// Typed dataset holding the ContoUser, PartnerTodoBrowser, PartnerTodo and
        /// PartnerTodoEvent tables. Its adapters are pointed at frameConnection in the Shown
        /// handler and have ClearBeforeFill set, so each Fill replaces the table's previous rows.
        /// </summary>
        private PartnerFrameDataSet partnerFrameDataSet;
        private Partner.PartnerFrameDataSetTableAdapters.PartnerTodoTableAdapter partnerTodoTableAdapter;
        private BrowserToolStrip browserToolStrip;
        private Panel notePanel;
        private Panel sepPanel;
        private ToolStripSeparator toolStripSeparator10;
        private Label noteLabel;
        private TextBox noteTextBox;
        private ToolStripDropDownButton CloseTodoBtn;
        private ToolStripMenuItem todoEventBtn;
        private ToolStripMenuItem closeNewDealineBtn;
        private PartnerColumn partnerColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private IdentityColumn identityColumn1;
        private BindingSource partnerTodoBrowserBindingSource;
        private Partner.PartnerFrameDataSetTableAdapters.PartnerTodoBrowserTableAdapter partnerTodoBrowserTableAdapter;
        private BindingSource partnerTodoEventBindingSource;
        private Partner.PartnerFrameDataSetTableAdapters.PartnerTodoEventTableAdapter partnerTodoEventTableAdapter;
        private ToolStripMenuItem closeBtn;
        private ToolStripDropDownButton customerServiceMenu;
        private ToolStripMenuItem customerServiceBtn;
        private ToolStripSeparator toolStripSeparator15;
        private ToolStripMenuItem customerServiceQueryMenu;
        private ToolStripSeparator toolStripSeparator14;
        private Panel filterPanel;
        private Label responsibleLabel;
        private CComboBox userCombo;
        private BindingSource contoUserBindingSource;
        private Partner.PartnerFrameDataSetTableAdapters.ContoUserTableAdapter contoUserTableAdapter;
        private ToolStripMenuItem packageBtn;
        private ToolStripSeparator toolStripSeparator16;
        private ToolStripMenuItem UserChannelBtn;
        private ToolStripMenuItem partnerSummaryBtn;
        private ToolStripMenuItem userSummaryBtn;
        private Panel toolStripPanel;
        private Panel openMenuPanel;
        private ToolStrip toolStrip1;
        private ToolStripDropDownButton openButtomMenu;
        private ToolStripMenuItem todoOpenBtn;
        private ToolStripMenuItem eventOpenBtn;
        private ToolStripMenuItem partnerOpenBtn;
        private DataGridViewTextBoxColumn fullNameColumn;
        private PartnerColumn partnerIdColumn;
        private DataGridViewTextBoxColumn todoColumn;
        private DateColumn deadLineColumn;
        private IdentityColumn idColumn;
        private IdentityColumn eventIdColumn;
        private Panel panel3;
        private DateEdit refDateEdit;
        private Label refDateLabel;
        private ToolStripMenuItem newCustomerServiceBtn;
        private ToolStripMenuItem ProgramSettingsBtn;
        private ToolStripMenuItem CustomerSettinsBtn;
        private ClicXoftLicence.Licence.LicenceInformation li = new ClicXoftLicence.Licence.LicenceInformation();
        private ToolStripMenuItem ParttnerDataMiningBtn;
        private ToolStripMenuItem NewsletterSendBtn;
        private ToolStripSeparator toolStripSeparator17;
        private ToolStripSeparator toolStripSeparator18;
        private ToolStripMenuItem SmtpSettingsBtn;
        private Panel panel4;
        private Panel panel1;
        private Label label1;
        private ToolStripMenuItem docuMenuBtn;
        private ToolStripSeparator toolStripSeparator20;
        private ToolStripSeparator toolStripSeparator19;

        /// <summary>
        /// Result codes returned by ContoUser.Login. Zero counts as success, because the Shown
        /// handler aborts on any value above zero. The retry loop prompts again only for codes
        /// above LoginTryCountReached, so 2 and 3 ask again while 1 ends the attempts.
        /// </summary>
        private const int LoginTryCountReached = 1;
        private const int LoginNoUser = 2;
        private const int LoginLocked = 3;

        protected System.Drawing.Image UILanguageFlag = null;

        /// <summary>
        /// Product number passed to the revision check, the template and sending forms. The same
        /// number appears as the literal 11 in CheckLicenceFile, CheckDataRevision and the report
        /// and extra-data launchers, so changing this field does not change those calls.
        /// </summary>
        private int productId = 11;

        /// <summary>
        /// Opened in the Shown handler only after login and all checks succeed. It stays null on
        /// any earlier abort, which is why Dispose tests it for null.
        /// </summary>
        private SqlConnection frameConnection = null;

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Initializes a new instance of the <see cref="PartnerFrame"/> class.
        /// </summary>
        public PartnerFrame()
        {
            //
            // Windows Form-tervezõ támogatásához szükség van erre a hívásra.
            //
            InitializeComponent();

            //
            // Alapértelmezett adatbázis kapcsolat lekérése
            //
            SetConnection();

            Cobra.Context.RuntimePolicyHelper.Initialize();
        }

        /// <summary>
        /// Handles the Load event of the PartnerFrame control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void PartnerFrame_Load(object sender, EventArgs e)
        {
            ShowAbout();
        }

        /// <summary>
        /// Handles the Shown event of the PartnerFrame control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void PartnerFrame_Shown(object sender, EventArgs e)
        {
            // If the base class could not open the database, the form closes before any login is
            // attempted.
            if (!DbIsOpen)
            {
                this.Tag = DialogResult.Abort;
                Close();
            }
            else
            {
                // A parameterless Login call is tried first. Only a LoginNoUser result leads to
                // the interactive loop below; any other result is reported in the else branch.
                bool showLogin = true;
                bool canceledByUser = false;
                int loginResult = LoginNoUser;
                if (showLogin)
                    loginResult = Cobra.Conto.Login.ContoUser.Login();

                if (loginResult == LoginNoUser)
                {
                    string loginId = String.Empty;
                    string password = String.Empty;

                    // isOne limits the built-in one-user credentials to the first pass of the
                    // loop. If they are rejected, every later pass shows the login dialog.
                    bool isOne = true;
                    bool oneUser = false;
                    // With no current alias, oneUser stays false and the dialog is shown from the
                    // first pass.
                    if (AppConfig.CurrentAlias != null)
                        oneUser = (bool)AppConfig.CurrentAlias[AppConfig.Aliases.OneUserColumn];

                    // The loop repeats while the user has not cancelled and the result is above 1.
                    // For example, 2 (unknown user) then 3 (locked) prompts twice more, while 1
                    // (try count reached) or 0 (success) stops the loop.
                    do
                    {
                        // For a one-user alias, the first pass logs in with fixed credentials and
                        // shows no dialog.
                        if (isOne && oneUser)
                        {
                            loginId = "cobra";
                            password = "cobra";
                        }
                        else
                        {
                            loginId = String.Empty;
                            password = String.Empty;
                            // GetLogin returns false when the user dismisses the dialog. That sets
                            // canceledByUser, which both skips the Login call and ends the loop.
                            canceledByUser = !LoginDialog.GetLogin(this, out loginId, out password);
                        }
                        isOne = false;
                        if (!canceledByUser)
                        {
                            loginResult = Cobra.Conto.Login.ContoUser.Login(loginId, password);
                            // A result of 0 shows no message. The three known failure codes each
                            // show their own localized warning before the loop condition decides
                            // whether to prompt again.
                            switch (loginResult)
                            {
                                case LoginTryCountReached:
                                    {
                                        CMessageBox.Warning(this, LocalText.LoginTryCountReached);
                                        break;
                                    }
                                case LoginNoUser:
                                    {
                                        CMessageBox.Warning(this, LocalText.LoginUnknownUser);
                                        break;
                                    }
                                case LoginLocked:
                                    {
                                        CMessageBox.Warning(this, LocalText.LoginLockedUser);
                                        break;
                                    }
                            }
                        }
                    } while (!canceledByUser && loginResult > LoginTryCountReached);
                }
                else
                {
                    // This branch only sees results of the parameterless login. Code 2 cannot
                    // reach it, and 0 passes silently.
                    switch (loginResult)
                    {
                        case LoginTryCountReached:
                            {
                                CMessageBox.Warning(this, LocalText.LoginTryCountReached);
                                break;
                            }
                        case LoginLocked:
                            {
                                CMessageBox.Warning(this, LocalText.LoginLockedUser);
                                break;
                            }
                    }
                }

                // Cancelling or any positive code ends the session, including 1 after the retry
                // limit. A user who got code 3 and then cancelled is aborted through the cancel
                // flag.
                if (canceledByUser || loginResult > 0)
                {
                    this.Tag = DialogResult.Abort;
                    Close();
                }
                else
                {
                    // On a first login a new password is required. If it is cancelled, the early
                    // return keeps the setup below from running on a form that is already closing.
                    if (ContoUser.LoginState == ContoUser.LoginStates.FirstLogin)
                    {
                        CMessageBox.Warning(this, LocalText.UserNeedPassword);

                        if (!ChangePassword())
                        {
                            this.Tag = DialogResult.Abort;
                            Close();
                            return;
                        }
                    }

                    // Status-bar items are added only after a successful login, so the logged-in
                    // user's full name is available.
                    AddStatusLineUser(ContoUser.FullName);
                    AddDababaseVersionStatusLine();
                    AddDotnetVersionStatusLine();

                    // If the stored Favorites string is not well-formed XML, LoadXml throws. The
                    // finally block only drops the reference, so the exception leaves the handler
                    // before the checks below run.
                    XmlDocument xml = new XmlDocument();
                    XmlElement xmlFavs;
                    try
                    {
                        xml.LoadXml(ContoUser.Favorites);
                        xmlFavs = xml["Favorites"];
                    }
                    finally
                    {
                        xml = null;
                    }

                    // The checks run in this fixed order. Close does not return from this handler,
                    // so if a check closes the form, the later calls still run.
                    this.CheckLicenceFile();
                    this.CheckDataRevision();
                    this.CheckPartnerTables();
                    li.Loaded();
                    this.DrawConfirmExit();
                    settingsValue.Load();
                    // One connection is fetched and opened only if it is closed, then shared by
                    // all four adapters. They therefore all work on the same open connection for
                    // the lifetime of the form.
                    frameConnection = ConnectionManager.GetSqlConnection();
                    if (frameConnection.State == System.Data.ConnectionState.Closed) frameConnection.Open();
                    partnerTodoTableAdapter.Connection = frameConnection;
                    partnerTodoEventTableAdapter.Connection = frameConnection;
                    partnerTodoBrowserTableAdapter.Connection = frameConnection;
                    contoUserTableAdapter.Connection = frameConnection;
                    // The user table must be filled before SelectedValue is set, because the
                    // combo's items come from it through contoUserBindingSource. An Id missing
                    // from that table finds no matching item.
                    contoUserTableAdapter.Fill(partnerFrameDataSet.ContoUser);
                    
                    userCombo.SelectedValue = ContoUser.Id;
                    refDateEdit.Value = DateTime.Today;

                    // The first grid fill uses the current user and today's date that were just
                    // set.
                    TodoBrowserRefill();

                    CheckReport();
                }
            }
        }

        private void CheckReport()
        {
            CheckReports report = new CheckReports();
            report.Verify();
        }

        /// <summary>
        /// Inserts a dot into the current revision number. With four digits the dot goes after the
        /// first two: 1203 becomes "12.03". Any other length puts it after the first digit: 305
        /// becomes "3.05". Product is assigned before Current is read, as in CheckDataRevision.
        /// </summary>
        private void AddDababaseVersionStatusLine()
        {
            Clicxoft.Util.Revision.Product = productId;
            string ver = Clicxoft.Util.Revision.Current.ToString();
            string dbVer = ver;
            if (ver.Length == 4)
                dbVer = ver.Substring(0, 2) + "." + ver.Substring(2, ver.Length - 2);
            else
                dbVer = ver.Substring(0, 1) + "." + ver.Substring(1, ver.Length - 1);

            ToolStripStatusLabel dbVerLabel = AddStatusLineItem(String.Format("Adatbázis verzió: {0}", dbVer), null, "DatabaseVersion", "Választott (csatolt) adatbázis verziója");
        }

        private void AddDotnetVersionStatusLine()
        {
            // The version text is a fixed string; it is not read from the running runtime.
            ToolStripStatusLabel dotnetVerLabel = AddStatusLineItem(".NET verzió: 4.5.1", null, "DotnetVersion", "Futtatáshoz szükséges minimális .NET verzió");
        }

        /// <summary>
        /// Works on its own connection, separate from frameConnection, which is opened here and
        /// closed after the last verify step.
        /// </summary>
        private void CheckPartnerTables()
        {
            SqlConnection sCon = ConnectionManager.GetSqlConnection();
            sCon.Open();

            // The existence check runs first, then the user-channel check, and then the drop and
            // verify of the template tables in the order described below.
            CheckPartnerTables tables = new CheckPartnerTables();
            tables.VerifyIsExist(sCon);
            tables.VerifyContoUserChannel(sCon);
            // The old template tables are dropped while they still exist (a one-time migration);
            // the verify step then creates the e-mail and SMS template tables when they are missing.
            tables.DropLorlaliaEmailTemplate(sCon);
            tables.VerifyLorlaliaEmailTemplate(sCon);

            sCon.Close();
        }

        private void CheckLicenceFile()
        {
            // Runs the firm-division check on the base class connection before the licence values
            // are read.
            Clicxoft.Util.CheckFirmDivision check = new CheckFirmDivision();
            check.FirmDivisionData(base.Connection);

            li.ProgramId = 11;
            li.Loaded();

            if (li.ProductId != 11
                &&li.ProgramId != 11)
            {
                try
                {
                    CMessageBox.Warning(this, "Hibás, hiányzó vagy lejárt licenszfájl miatt a program demó módban fut!", "Max. iktatható dokumentumok száma: 10");
                }
                catch (Exception exp)
                {
                    CMessageBox.Warning(this, "Nem értelmezett hiba, a programfutás nem folytatható!", exp.Message);
                    Tag = DialogResult.Abort;
                    Close();
                }
            }
        }

        /// <summary>
        /// RevisionStatus selects the outcome. Status 2 runs the updater to the Expected revision.
        /// Status 1 shows the DbVersionLow text and aborts, and -1 shows the DbVersionHigh text and
        /// aborts. Any other value, including 0, lets startup continue.
        /// </summary>
        private void CheckDataRevision()
        {
            Clicxoft.Util.Revision.Product = 11;
            switch (Clicxoft.Util.Revision.RevisionStatus)
            {
                case 2:
                    {
                        Clicxoft.Util.UpdateDatabase upDb = new Clicxoft.Util.UpdateDatabase();
                        try
                        {
                            // If the update throws, the error message is shown and startup is
                            // aborted.
                            upDb.Execute(Clicxoft.Util.Revision.Expected.ToString(), base.Connection);
                        }
                        catch (Exception exp)
                        {
                            CMessageBox.Warning(this, "Adatbázis update hiba!", exp.Message);
                            Tag = DialogResult.Abort;
                            Close();
                        }
                        break;
                    }
                case 1:
                    {
                        bool dbUpdated = false;
                        CMessageBox.Warning(this, String.Format(LocalText.DbVersionLow, Clicxoft.Util.Revision.Expected, Clicxoft.Util.Revision.Current));
                        if (!dbUpdated)
                        {
                            Tag = DialogResult.Abort;
                            Close();
                        }
                        break;
                    }
                case -1:
                    {
                        CMessageBox.Warning(this, String.Format(LocalText.DbVersionHigh, Clicxoft.Util.Revision.Expected, Clicxoft.Util.Revision.Current));
                        Tag = DialogResult.Abort;
                        Close();
                        break;
                    }
            }

        }

        /// <summary>
        /// Shows the checked image when ConfirmExit is set and the empty image otherwise. It is
        /// called after login and after every toggle, so the menu matches the stored flag.
        /// </summary>
        private void DrawConfirmExit()
        {
            if (Cobra.Conto.Login.ContoUser.ConfirmExit)
                ConfirmExitBtn.Image = Partner.Properties.Resources.checked_menuitem;
            else
                ConfirmExitBtn.Image = Partner.Properties.Resources.empty;
        }

        /// <summary>
        /// Shows the password dialog until SetPassword reports Ok or the user cancels. A validity
        /// other than Ok shows its message, and an exception from SetPassword is shown as a
        /// warning, before the dialog opens again. Returns false only when the final state is not
        /// Ok, which after the loop means a cancel.
        /// </summary>
        private bool ChangePassword()
        {
            bool retVal = true;
            bool isCanceled = false;

            string password = String.Empty;
            ContoUser.PasswordValidity passwordValidity = (ContoUser.PasswordValidity)0;
            do
            {
                isCanceled = !PasswordDialog.GetPassword(this, out password);
                if (!isCanceled)
                {
                    try
                    {
                        passwordValidity = Cobra.Conto.Login.ContoUser.SetPassword(password);
                        if (passwordValidity != ContoUser.PasswordValidity.Ok)
                        {
                            CMessageBox.Warning(this, Cobra.Conto.Login.ContoUser.PasswordValidityMessage(passwordValidity));
                        }
                    }
                    catch (Exception exp)
                    {
                        CMessageBox.Warning(this, exp);
                    }
                }

            } while (!isCanceled && passwordValidity != ContoUser.PasswordValidity.Ok);

            if (isCanceled || passwordValidity != ContoUser.PasswordValidity.Ok)
            {
                retVal = false;
            }

            return retVal;
        }

        private void PartnerFrame_FormClosed(object sender, FormClosedEventArgs e)
        {
            ProcessingExitProgram();

            // The profile is saved only for a completed login. A start aborted at login or at the
            // password step writes nothing.
            if (Cobra.Conto.Login.ContoUser.LoginStates.Ok == ContoUser.LoginState)
            {
                XmlDocument xml = new XmlDocument();
                XmlNode xmlNode = xml.CreateNode(XmlNodeType.Element, "Favorites", String.Empty);
                xml.AppendChild(xmlNode);

                // The current tax year is copied into the user object before SaveUserProfile, so
                // the saved profile carries it.
                ContoUser.TaxYearId = Globals.CurrentTaxYearId;
                ContoUser.SaveUserProfile();
            }
        }

        private void ShowAbout()
        {
            AboutInfo info = new AboutInfo();
            titleLabel.Text = info.Title;
            copyrightLabel.Text = info.Copyright;
            productlabel.Text = info.Product;
        }

        /// <summary>
        /// Shows a wait box with the shutdown text while FormClosed finishes saving the profile.
        /// </summary>
        private void ProcessingExitProgram()
        {
            WaitBox waitbox = new WaitBox();
            waitbox.Line = "Program leállítási folyamat....";
            waitbox.Start("Kilépés programból", false);
        }

        private void todoOpenBtn_Click(object sender, EventArgs e)
        {
            if (Browser.CurrentRow == null) return;
            PartnerTodoDialog dialog = new PartnerTodoDialog((int)Browser.CurrentRow.Cells[idColumn.Index].Value, false);
            dialog.ReadOnly = true;
            dialog.ShowDialog();
            return;
        }

        private void eventOpenBtn_Click(object sender, EventArgs e)
        {
            if (Browser.CurrentRow == null) return;
            int eventNum = (int)Browser.CurrentRow.Cells[eventIdColumn.Index].Value;
            if (eventNum < 1)
                Cobra.Base.CMessageBox.Warning(this, "A teendőhöz nem tartozik esemény");
            else
            {
                Partner.CustomerService.CustomerServiceDialog dialog = new Partner.CustomerService.CustomerServiceDialog(eventNum);
                dialog.ReadOnly = true;
                dialog.ShowDialog();
            }
            
            return;
        }

        private void partnerOpenBtn_Click(object sender, EventArgs e)
        {
            if (Browser.CurrentRow == null) return;
            SimplePartnerDialog dialog = new SimplePartnerDialog((int)Browser.CurrentRow.Cells[partnerIdColumn.Index].Value);
            dialog.ReadOnly = true;
            dialog.ShowDialog();
            return;
        }

        /// <summary>
        /// The grid's refresh command reloads using the filter values currently entered, not the
        /// values from the first fill.
        /// </summary>
        private void Browser_RecRefreshCommand(object sender, EventArgs e)
        {
            TodoBrowserRefill();
        }

        /// <summary>
        /// A missing user selection becomes 0 and an empty date field becomes today. For example,
        /// user 7 with a blank date calls Fill(today, 7). Because ClearBeforeFill is true, the grid
        /// then holds only the newly returned rows.
        /// </summary>
        private void TodoBrowserRefill()
        {
            int userId = 0;
            if (userCombo.SelectedValue != null)
                userId = (int)userCombo.SelectedValue;
            DateTime refDate = DateTime.Today;
            if (!refDateEdit.DataField.IsNull)
                refDate = (DateTime)refDateEdit.Value;
            this.partnerTodoBrowserTableAdapter.Fill(this.partnerFrameDataSet.PartnerTodoBrowser, refDate, userId);
        }

        private void todoEventBtn_Click(object sender, EventArgs e)
        {
            if (Browser.CurrentRow == null) return;

            Cobra.Conto.Partner.PartnerEventDialog eventDialog = new Cobra.Conto.Partner.PartnerEventDialog(0, (int)Browser.CurrentRow.Cells[partnerIdColumn.Index].Value);
            if (eventDialog.ShowDialog() == DialogResult.OK)
            {
                PartnerFrameDataSet.PartnerTodoEventRow eventRow = partnerFrameDataSet.PartnerTodoEvent.NewPartnerTodoEventRow();
                eventRow.PartnerTodoId = (int)Browser.CurrentRow.Cells[idColumn.Index].Value;
                eventRow.PartnerEventId = eventDialog.EventId;
                partnerFrameDataSet.PartnerTodoEvent.AddPartnerTodoEventRow(eventRow);
                partnerTodoEventTableAdapter.Update(partnerFrameDataSet.PartnerTodoEvent);

                TodoClosing();
            }
        }

        private void closeNewDealineBtn_Click(object sender, EventArgs e)
        {
            if (Browser.CurrentRow == null) return;

            Cobra.Conto.Partner.PartnerEventDialog eventDialog = new Cobra.Conto.Partner.PartnerEventDialog(0, (int)Browser.CurrentRow.Cells[partnerIdColumn.Index].Value);
            if (eventDialog.ShowDialog() == DialogResult.OK)
            {
                PartnerFrameDataSet.PartnerTodoEventRow eventRow = partnerFrameDataSet.PartnerTodoEvent.NewPartnerTodoEventRow();
                eventRow.PartnerTodoId = (int)Browser.CurrentRow.Cells[idColumn.Index].Value;
                eventRow.PartnerEventId = eventDialog.EventId;
                partnerFrameDataSet.PartnerTodoEvent.AddPartnerTodoEventRow(eventRow);
                partnerTodoEventTableAdapter.Update(partnerFrameDataSet.PartnerTodoEvent);

                PartnerTodoDialog todoDialog = new PartnerTodoDialog((int)Browser.CurrentRow.Cells[idColumn.Index].Value, true);
                if (todoDialog.ShowDialog() == DialogResult.OK)
                {
                    TodoBrowserRefill();
                }
            }
            else
                CMessageBox.Warning(this, "Esemény rögzítése nélkül határidő nem módosítható!");
        }

        /// <summary>
        /// The confirmation defaults to No. The designer hides this menu item, so this path runs
        /// only if the item is made visible.
        /// </summary>
        private void closeBtn_Click(object sender, EventArgs e)
        {
            if (Browser.CurrentRow == null) return;
            if (CMessageBox.Show(this, "A kiválasztott teendőt lezárni?", "Teendő lezárása", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, String.Empty) == DialogResult.No) return;

            TodoClosing();
        }

        private void TodoClosing()
        {
            this.partnerTodoTableAdapter.Fill(this.partnerFrameDataSet.PartnerTodo, (int)Browser.CurrentRow.Cells[idColumn.Index].Value);
            PartnerFrameDataSet.PartnerTodoRow todoRow = null;
            if (partnerFrameDataSet.PartnerTodo.Rows.Count > 0)
            {
                todoRow = (PartnerFrameDataSet.PartnerTodoRow)partnerFrameDataSet.PartnerTodo.Rows[0];
                if (todoRow.IsPeriodTypeNull() || (!todoRow.IsPeriodTypeNull() && todoRow.PeriodType == 0))
                {
                    todoRow.IsClosed = true;
                    partnerTodoTableAdapter.Update(partnerFrameDataSet.PartnerTodo);
                }
                else if (!todoRow.IsPeriodTypeNull() && todoRow.PeriodType > 0)
                {
                    DateTime? deadLine = nextDeadline.CalcDeadline(todoRow.PeriodType, todoRow.DayOfPeriod, todoRow.DeadLine);
                    if (deadLine != null)
                    {
                        todoRow.DeadLine = (DateTime)deadLine;
                        partnerTodoTableAdapter.Update(partnerFrameDataSet.PartnerTodo);
                    }
                }
                TodoBrowserRefill();
            }
        }

        /// <summary>
        /// Dialog type 1 and the two loaded settings are passed before Show, so settingsValue must
        /// already be loaded, which the Shown handler does.
        /// </summary>
        private void PartnerSimpleBrowserBtn_Click(object sender, EventArgs e)
        {
            PartnerBrowserHandler handler = new PartnerBrowserHandler();
            handler.PartnerDialogType = 1;
            handler.ArchiveDb = settingsValue.ArchiveDb;
            handler.MustIdentToPartner = settingsValue.MustIdentToPartner;
            handler.Show();
        }

        private void PartnerMiniBrowserBtn_Click(object sender, EventArgs e)
        {
            MiniPartnerBrowser miniPartnerBrowser = new MiniPartnerBrowser();
            miniPartnerBrowser.SafeShow();
        }

        private void ContactBrowserBtn_Click(object sender, EventArgs e)
        {
            ContactBrowserHandler handler = new ContactBrowserHandler();
            handler.Show();
        }

        private void BusenessCardBtn_Click(object sender, EventArgs e)
        {
            BusinessCardBrowser browser = new BusinessCardBrowser();
            browser.Show();
        }

        private void DataMiningBtn_Click(object sender, EventArgs e)
        {
            ContactPartnerSearchBrowser browser = new ContactPartnerSearchBrowser();
            // Opened modally, unlike the other partner browsers, which open modeless.
            browser.ShowDialog();
        }

        private void ParttnerDataMiningBtn_Click(object sender, EventArgs e)
        {
            DataMiningBrowser browser = new DataMiningBrowser();
            browser.SafeShow();
        }

        private void CRMBtn_Click(object sender, EventArgs e)
        {
            CRMDialog dialog = new CRMDialog();
            dialog.Show();
        }

        private void logoPanel_Click(object sender, EventArgs e)
        {
            CRMDialog dialog = new CRMDialog();
            dialog.Show();
        }

        private void TodoBtn_Click(object sender, EventArgs e)
        {
            PartnerTodoBrowser browser = new PartnerTodoBrowser();
            browser.Show();
        }

        private void newCustomerServiceBtn_Click(object sender, EventArgs e)
        {
            try
            {
                // The catch only covers reading the licence values and showing the message. Its
                // abort path closes the form, but the handler still goes on to the rights check.
                if (!(li.IsCostumeerService && li.ProductId == 11))
                    CMessageBox.Warning(this, "Hibás, hiányzó vagy lejárt licenszfájl miatt a program demó módban fut!", "Max. rögzíthető szerződések száma: 10");
            }
            catch (Exception exp)
            {
                CMessageBox.Warning(this, "Nem értelmezett hiba, a programfutás nem folytatható!", exp.Message);
                Tag = DialogResult.Abort;
                Close();
            }

            // Access is checked against this function-right key. Users without it get the standard
            // no-rights message and nothing opens.
            if (!ContoUser.GetFuncRight("Clicxoft.Partner.Ugyfelszolgalat"))
            {
                CMessageBox.NoRights(this);
                return;
            }

            // Entry runs only when IsCostumeerService is true and IsDemo is false. Otherwise only
            // a warning is shown.
            if (!(li.IsCostumeerService && !li.IsDemo))
                CMessageBox.Warning(this, "Demo módban több tétel nem rögzíthető");
            else
            {
                bool again = true;
                // Each OK opens a fresh, empty entry dialog for the next item, and the first
                // Cancel ends the loop. The using block disposes every dialog before the next one
                // is created.
                while (again)
                {
                    using (Partner.CustomerService.CustomerServiceDialog dialog = new Partner.CustomerService.CustomerServiceDialog(0))
                    {
                        dialog.FromBrowser = false;
                        if (dialog.ShowDialog(this) == DialogResult.OK)
                        {
                            again = true;
                            if (dialog.IsTodo)
                            {
                                Cobra.Conto.Partner.PartnerTodo.PartnerTodoDialog todoDialog = new Cobra.Conto.Partner.PartnerTodo.PartnerTodoDialog(0, false);
                                todoDialog.PartnerId = dialog.PartnerId;
                                if (dialog.EventId > 0)
                                    todoDialog.EventId = dialog.EventId;
                                todoDialog.ShowDialog();
                            }
                            if (dialog.IsPackage)
                            {
                                Partner.CustomerService.PackageActionForm packageDialog = new Partner.CustomerService.PackageActionForm(dialog.AvatarId, dialog.PartnerId);
                                packageDialog.SafeShowDialog();
                            }
                        }
                        else
                            again = false;
                    }
                }
            }
            
        }

        /// <summary>
        /// Uses the same licence warning and function-right key as newCustomerServiceBtn_Click, but
        /// opens the list of existing entries rather than a new-entry loop.
        /// </summary>
        private void customerServiceBtn_Click(object sender, EventArgs e)
        {
            try
            {
                if (!(li.IsCostumeerService && li.ProductId == 11))
                    CMessageBox.Warning(this, "Hibás, hiányzó vagy lejárt licenszfájl miatt a program demó módban fut!", "Max. rögzíthető szerződések száma: 10");
            }
            catch (Exception exp)
            {
                CMessageBox.Warning(this, "Nem értelmezett hiba, a programfutás nem folytatható!", exp.Message);
                Tag = DialogResult.Abort;
                Close();
            }

            if (!ContoUser.GetFuncRight("Clicxoft.Partner.Ugyfelszolgalat"))
                CMessageBox.NoRights(this);
            else
            {
                Partner.CustomerService.CustomerServiceBrowser browser = new Partner.CustomerService.CustomerServiceBrowser();
                browser.SafeShow();
            }
            
        }

        private void partnerSummaryBtn_Click(object sender, EventArgs e)
        {
            Partner.CustomerService.QueryPartnerBrowser browser = new Partner.CustomerService.QueryPartnerBrowser();
            browser.Show();
        }

        private void userSummaryBtn_Click(object sender, EventArgs e)
        {
            Partner.CustomerService.QueryUserBrowser browser = new Partner.CustomerService.QueryUserBrowser();
            browser.Show();
        }

        /// <summary>
        /// The e-mail channel comes from settingsValue, which was loaded at startup.
        /// </summary>
        private void MarketingEmailBtn_Click(object sender, EventArgs e)
        {
            GroupedEmailSending emailSending = new GroupedEmailSending(productId, settingsValue.EmailChannelId);
            emailSending.SafeShow();
        }

        /// <summary>
        /// Passes the product number and the phone channel from the loaded settings.
        /// </summary>
        private void MarketingSmsBtn_Click(object sender, EventArgs e)
        {
            SmsSender.GroupSmsImport import = new SmsSender.GroupSmsImport(productId, settingsValue.PhoneChannelId);
            import.SafeShow();
        }

        private void packageBtn_Click(object sender, EventArgs e)
        {
            // Zero for both arguments opens the form without a preset record or partner, unlike
            // the call from the customer-service loop.
            Partner.CustomerService.PackageActionForm dialog = new Partner.CustomerService.PackageActionForm(0, 0);
            dialog.ShowDialog();
        }

        private void ReportBrowserBtn_Click(object sender, EventArgs e)
        {
            Cobra.Conto.Report.ReportBrowser browser = new Cobra.Conto.Report.ReportBrowser(11);
            browser.Show();
        }

        /// <summary>
        /// Any exception raised while creating or showing the template browser is shown as a
        /// warning instead of leaving the handler.
        /// </summary>
        private void EmailTemplateBtn_Click(object sender, EventArgs e)
        {
            try
            {
                Clicxoft.Util.EmailTemplateBrowser handler = new Clicxoft.Util.EmailTemplateBrowser(productId);
                handler.SafeShow();
            }
            catch (Exception exp)
            {
                CMessageBox.Warning(this, exp.Message);
            }
        }



        private void EmailAddressBookBtn_Click(object sender, EventArgs e)
        {
            Clicxoft.Util.EmailAddressBook emailAddressBook = new EmailAddressBook();
            emailAddressBook.ShowDialog();
        }

        private void SmsTemplateBtn_Click(object sender, EventArgs e)
        {
            Clicxoft.Util.SmsTemplate smsTemplate = new Clicxoft.Util.SmsTemplate(productId);
            smsTemplate.ShowDialog();
        }

        private void SmsAddressBookBtn_Click(object sender, EventArgs e)
        {
            SmsSender.PhoneBookBrowser smsBook = new SmsSender.PhoneBookBrowser(productId);
            smsBook.ShowDialog();
        }

        private void PartnerTextImportBtn_Click(object sender, EventArgs e)
        {
            Partner.Import.PartnerTextImport import = new Partner.Import.PartnerTextImport();
            import.SafeShow();
        }

        private void channelBtn_Click(object sender, EventArgs e)
        {
            ChannelsFormHandler handler = new ChannelsFormHandler();
            handler.ShowDialog();
        }

        private void CategoryBtn_Click(object sender, EventArgs e)
        {
            CategoriesFormHandler handler = new Cobra.Conto.Link.CategoriesFormHandler();
            handler.TableTypeIdFilter = 97;
            handler.ShowDialog();
        }

        private void IdentifierBtn_Click(object sender, EventArgs e)
        {
            ClientNoFormHandler handler = new Cobra.Conto.Partner.ClientNoFormHandler();
            handler.ShowDialog(this);
        }

        private void UserChannelBtn_Click(object sender, EventArgs e)
        {
            ContoUserChannels browser = new ContoUserChannels();
            browser.SafeShowDialog();
        }

        private void ProgramSettingsBtn_Click(object sender, EventArgs e)
        {
            SettingDialog dialog = new SettingDialog();
            dialog.ShowDialog();
        }

        private void CustomerSettinsBtn_Click(object sender, EventArgs e)
        {
            Partner.CustomerService.SettingDialog dialog = new Partner.CustomerService.SettingDialog();
            dialog.ShowDialog();
        }

        private void SmtpSettingsBtn_Click(object sender, EventArgs e)
        {
            Clicxoft.Util.SmtpConfigDialog dialog = new Clicxoft.Util.SmtpConfigDialog();
            dialog.SafeShowDialog();
        }

        private void ExtraDataBtn_Click(object sender, EventArgs e)
        {
            // Opens the extra-data browser for the literal product number, with IsCategory set to
            // false.
            ExtraDataBrowser browser = new ExtraDataBrowser(11);
            browser.IsCategory = false;
            browser.SafeShow();
        }

        private void DatabaseSettingsBtn_Click(object sender, EventArgs e)
        {
            AliasBrowser browser = new AliasBrowser();
            browser.Show();
        }

        private void GeneralSettingsBtn_Click(object sender, EventArgs e)
        {
            // Shown modally with this form as owner and disposed by the using block when it
            // closes.
            using (ClientProfileDialog clientProfileDialog = new ClientProfileDialog())
            {
                clientProfileDialog.ShowDialog(this);
            }
        }

        /// <summary>
        /// The result is ignored. Cancelling the dialog leaves the current password unchanged.
        /// </summary>
        private void PaswordModifingBtn_Click(object sender, EventArgs e)
        {
            ChangePassword();
        }

        /// <summary>
        /// Flips ConfirmExit and then redraws the menu image through DrawConfirmExit, so the check
        /// mark follows the new value.
        /// </summary>
        private void ConfirmExitBtn_Click(object sender, EventArgs e)
        {
            if (Cobra.Conto.Login.ContoUser.ConfirmExit)
            {    
                Cobra.Conto.Login.ContoUser.ConfirmExit = false;
    
            }
            else
            {
                Cobra.Conto.Login.ContoUser.ConfirmExit = true;
            }
            DrawConfirmExit();
        }

        private void AboutBtn_Click(object sender, EventArgs e)
        {
            About about = new About();
            about.ShowDialog();
        }

        private void LicenceCheckingBtn_Click(object sender, EventArgs e)
        {
            // The licence view is given the folder that holds the running executable.
            string folderPath = Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath);
            ClicXoftLicence.Licence.LicenceViewForm licInfoForm = new ClicXoftLicence.Licence.LicenceViewForm(folderPath);
            licInfoForm.Show();
        }

        /// <summary>
        /// Errors raised while opening the documents browser are shown as an error message.
        /// </summary>
        private void docuMenuBtn_Click(object sender, EventArgs e)
        {
            try
            {
                DocumentsBrowser browser = new DocumentsBrowser();
                browser.Show();
            }
            catch (Exception exp)
            {
                CMessageBox.Error(this, "Hiba a müveletben", exp.Message);
            }
        }

        /// <summary>
        /// The confirmation defaults to No. A missing log file still reports success, because only
        /// an existing file is deleted. Errors from File.Delete are shown as a warning.
        /// </summary>
        private void DeleteErrorLogBtn_Click(object sender, EventArgs e)
        {
            if (CMessageBox.Show(this, "Müvelet indulhat?", String.Empty, MessageBoxButtons.YesNo,
                MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, String.Empty) == DialogResult.No)
                return;

            String logFileName = CApplicationContext.LogFileName;

            try
            {
                if (File.Exists(logFileName))
                {
                    File.Delete(logFileName);
                }
                CMessageBox.Success();
            }
            catch (Exception exp)
            {
                CMessageBox.Warning(this, exp.Message);
            }
        }

        private void OpenErrorLogBtn_Click(object sender, EventArgs e)
        {
            ShowErrorLog();
        }

        /// <summary>
        /// Closing here raises FormClosed, which saves the profile after a completed login.
        /// </summary>
        private void Exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Disposes the designer components container and the shared connection together with the
        /// form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed first, then the shared connection, which is null if
            // startup ended before it was created, and finally the base form.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            if (disposing && frameConnection != null) frameConnection.Dispose();
            base.Dispose(disposing);

        }

        #region Windows Form Designer generated code
        /// <summary>
        /// A szerkesztõ által támogatott metódus - ne módosítsa
        /// a tartalmát a kódszerkesztõvel.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PartnerFrame));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.mainMenuPanel = new System.Windows.Forms.Panel();
            this.todoGroupBox = new System.Windows.Forms.GroupBox();
            this.Browser = new Cobra.Custom.CBrowserGrid();
            this.fullNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.partnerIdColumn = new Cobra.Conto.Partner.PartnerColumn();
            this.todoColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.deadLineColumn = new Cobra.Custom.DateColumn();
            this.idColumn = new Cobra.Custom.IdentityColumn();
            this.eventIdColumn = new Cobra.Custom.IdentityColumn();
            this.partnerTodoBrowserBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.partnerFrameDataSet = new Partner.PartnerFrameDataSet();
            this.sepPanel = new System.Windows.Forms.Panel();
            this.toolStripPanel = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.browserToolStrip = new Cobra.Custom.BrowserToolStrip();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.CloseTodoBtn = new System.Windows.Forms.ToolStripDropDownButton();
            this.todoEventBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.closeNewDealineBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.closeBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.openMenuPanel = new System.Windows.Forms.Panel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.openButtomMenu = new System.Windows.Forms.ToolStripDropDownButton();
            this.todoOpenBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.eventOpenBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.partnerOpenBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.notePanel = new System.Windows.Forms.Panel();
            this.noteTextBox = new System.Windows.Forms.TextBox();
            this.noteLabel = new System.Windows.Forms.Label();
            this.filterPanel = new System.Windows.Forms.Panel();
            this.refDateEdit = new Cobra.Custom.DateEdit();
            this.refDateLabel = new System.Windows.Forms.Label();
            this.userCombo = new Cobra.Custom.CComboBox();
            this.contoUserBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.responsibleLabel = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.titleLabel = new System.Windows.Forms.Label();
            this.productlabel = new System.Windows.Forms.Label();
            this.titleLabel2 = new System.Windows.Forms.Label();
            this.copyrightLabel = new System.Windows.Forms.Label();
            this.mainMenuToolStrip = new System.Windows.Forms.ToolStrip();
            this.PartnerMenu = new System.Windows.Forms.ToolStripDropDownButton();
            this.CRMBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.PartnerMiniBrowserBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.PartnerSimpleBrowserBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.ParttnerDataMiningBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.ContactMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.BusenessCardBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.ContactBrowserBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.DataMiningBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.customerServiceMenu = new System.Windows.Forms.ToolStripDropDownButton();
            this.newCustomerServiceBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.customerServiceBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.customerServiceQueryMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.partnerSummaryBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.userSummaryBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.CommunicationMenu = new System.Windows.Forms.ToolStripDropDownButton();
            this.MarketingEmailBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.NewsletterSendBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator17 = new System.Windows.Forms.ToolStripSeparator();
            this.MarketingSmsBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator18 = new System.Windows.Forms.ToolStripSeparator();
            this.packageBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.MaintenanceMenu = new System.Windows.Forms.ToolStripDropDownButton();
            this.ReportBrowserBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.EmailTemplateBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.EmailAddressBookBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.SmsTemplateBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.SmsAddressBookBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.PartnerTextImportBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.BaseDataMenu = new System.Windows.Forms.ToolStripDropDownButton();
            this.IdentifierBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.PartnerCategoryBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
            this.PartnerChannelBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.UserChannelBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.SettingsMenu = new System.Windows.Forms.ToolStripDropDownButton();
            this.ProgramSettingsMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.ProgramSettingsBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.CustomerSettinsBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.SmtpSettingsBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.ExtraDataBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.GeneralSettingsBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.DatabaseSettingsBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.PaswordModifingBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.ConfirmExitBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.HelpMenu = new System.Windows.Forms.ToolStripDropDownButton();
            this.AboutBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.docuMenuBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator20 = new System.Windows.Forms.ToolStripSeparator();
            this.LicenceCheckingBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator19 = new System.Windows.Forms.ToolStripSeparator();
            this.ErrorLogMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.OpenErrorLogBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.DeleteErrorLogBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.Exit = new System.Windows.Forms.ToolStripButton();
            this.partnerTodoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.partnerColumn1 = new Cobra.Conto.Partner.PartnerColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.identityColumn1 = new Cobra.Custom.IdentityColumn();
            this.partnerTodoTableAdapter = new Partner.PartnerFrameDataSetTableAdapters.PartnerTodoTableAdapter();
            this.partnerTodoBrowserTableAdapter = new Partner.PartnerFrameDataSetTableAdapters.PartnerTodoBrowserTableAdapter();
            this.partnerTodoEventBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.partnerTodoEventTableAdapter = new Partner.PartnerFrameDataSetTableAdapters.PartnerTodoEventTableAdapter();
            this.contoUserTableAdapter = new Partner.PartnerFrameDataSetTableAdapters.ContoUserTableAdapter();
            this.MainPanel.SuspendLayout();
            this.mainMenuPanel.SuspendLayout();
            this.todoGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Browser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.partnerTodoBrowserBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.partnerFrameDataSet)).BeginInit();
            this.toolStripPanel.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.browserToolStrip)).BeginInit();
            this.browserToolStrip.SuspendLayout();
            this.openMenuPanel.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.notePanel.SuspendLayout();
            this.filterPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.contoUserBindingSource)).BeginInit();
            this.panel1.SuspendLayout();
            this.mainMenuToolStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.partnerTodoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.partnerTodoEventBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // MainPanel
            // 
            this.MainPanel.Controls.Add(this.mainMenuPanel);
            this.MainPanel.Size = new System.Drawing.Size(934, 556);
            // 
            // mainMenuPanel
            // 
            this.mainMenuPanel.BackgroundImage = global::Partner.Properties.Resources.xxx;
            this.mainMenuPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.mainMenuPanel.Controls.Add(this.todoGroupBox);
            this.mainMenuPanel.Controls.Add(this.panel4);
            this.mainMenuPanel.Controls.Add(this.panel1);
            this.mainMenuPanel.Controls.Add(this.mainMenuToolStrip);
            this.mainMenuPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainMenuPanel.Location = new System.Drawing.Point(0, 0);
            this.mainMenuPanel.Name = "mainMenuPanel";
            this.mainMenuPanel.Padding = new System.Windows.Forms.Padding(6, 0, 6, 6);
            this.mainMenuPanel.Size = new System.Drawing.Size(934, 556);
            this.mainMenuPanel.TabIndex = 2;
            // 
            // todoGroupBox
            // 
            this.todoGroupBox.Controls.Add(this.Browser);
            this.todoGroupBox.Controls.Add(this.sepPanel);
            this.todoGroupBox.Controls.Add(this.toolStripPanel);
            this.todoGroupBox.Controls.Add(this.notePanel);
            this.todoGroupBox.Controls.Add(this.filterPanel);
            this.todoGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.todoGroupBox.Location = new System.Drawing.Point(412, 25);
            this.todoGroupBox.Name = "todoGroupBox";
            this.todoGroupBox.Size = new System.Drawing.Size(516, 525);
            this.todoGroupBox.TabIndex = 12;
            this.todoGroupBox.TabStop = false;
            this.todoGroupBox.Text = "Teendők";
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
            this.fullNameColumn,
            this.partnerIdColumn,
            this.todoColumn,
            this.deadLineColumn,
            this.idColumn,
            this.eventIdColumn});
            this.Browser.DataSource = this.partnerTodoBrowserBindingSource;
            this.Browser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Browser.Location = new System.Drawing.Point(3, 17);
            this.Browser.MultiSelect = false;
            this.Browser.Name = "Browser";
            this.Browser.RowTemplate.Height = 19;
            this.Browser.ShowDelete = false;
            this.Browser.ShowInsert = false;
            this.Browser.ShowOpen = false;
            this.Browser.ShowOpenMulti = true;
            this.Browser.Size = new System.Drawing.Size(510, 369);
            this.Browser.TabIndex = 3;
            this.Browser.TopCount = 100;
            this.Browser.RecRefreshCommand += new System.EventHandler(this.Browser_RecRefreshCommand);
            // 
            // fullNameColumn
            // 
            this.fullNameColumn.DataPropertyName = "FullName";
            this.fullNameColumn.HeaderText = "Felelős";
            this.fullNameColumn.Name = "fullNameColumn";
            // 
            // partnerIdColumn
            // 
            this.partnerIdColumn.DataPropertyName = "PartnerId";
            this.partnerIdColumn.HeaderText = "Partner";
            this.partnerIdColumn.Name = "partnerIdColumn";
            this.partnerIdColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.partnerIdColumn.Width = 175;
            // 
            // todoColumn
            // 
            this.todoColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.todoColumn.DataPropertyName = "Todo";
            this.todoColumn.HeaderText = "Teendő";
            this.todoColumn.Name = "todoColumn";
            // 
            // deadLineColumn
            // 
            this.deadLineColumn.DataPropertyName = "DeadLine";
            this.deadLineColumn.HeaderText = "Határidő";
            this.deadLineColumn.Name = "deadLineColumn";
            this.deadLineColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.deadLineColumn.Width = 75;
            // 
            // idColumn
            // 
            this.idColumn.DataPropertyName = "Id";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.idColumn.DefaultCellStyle = dataGridViewCellStyle3;
            this.idColumn.HeaderText = "Id";
            this.idColumn.Name = "idColumn";
            this.idColumn.ReadOnly = true;
            this.idColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.idColumn.Visible = false;
            this.idColumn.Width = 35;
            // 
            // eventIdColumn
            // 
            this.eventIdColumn.DataPropertyName = "EventId";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.eventIdColumn.DefaultCellStyle = dataGridViewCellStyle4;
            this.eventIdColumn.HeaderText = "EventId";
            this.eventIdColumn.Name = "eventIdColumn";
            this.eventIdColumn.ReadOnly = true;
            this.eventIdColumn.Visible = false;
            this.eventIdColumn.Width = 35;
            // 
            // partnerTodoBrowserBindingSource
            // 
            this.partnerTodoBrowserBindingSource.DataMember = "PartnerTodoBrowser";
            this.partnerTodoBrowserBindingSource.DataSource = this.partnerFrameDataSet;
            // 
            // partnerFrameDataSet
            // 
            this.partnerFrameDataSet.DataSetName = "PartnerFrameDataSet";
            this.partnerFrameDataSet.EnforceConstraints = false;
            this.partnerFrameDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // sepPanel
            // 
            this.sepPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(173)))), ((int)(((byte)(150)))));
            this.sepPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.sepPanel.Location = new System.Drawing.Point(3, 386);
            this.sepPanel.Name = "sepPanel";
            this.sepPanel.Size = new System.Drawing.Size(510, 1);
            this.sepPanel.TabIndex = 10;
            // 
            // toolStripPanel
            // 
            this.toolStripPanel.Controls.Add(this.panel3);
            this.toolStripPanel.Controls.Add(this.openMenuPanel);
            this.toolStripPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStripPanel.Location = new System.Drawing.Point(3, 387);
            this.toolStripPanel.Name = "toolStripPanel";
            this.toolStripPanel.Size = new System.Drawing.Size(510, 26);
            this.toolStripPanel.TabIndex = 12;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.browserToolStrip);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(96, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(414, 26);
            this.panel3.TabIndex = 13;
            // 
            // browserToolStrip
            // 
            this.browserToolStrip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(247)))), ((int)(((byte)(242)))));
            this.browserToolStrip.BrowserGrid = this.Browser;
            this.browserToolStrip.Dock = System.Windows.Forms.DockStyle.Fill;
            this.browserToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.browserToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator10,
            this.CloseTodoBtn});
            this.browserToolStrip.Location = new System.Drawing.Point(0, 0);
            this.browserToolStrip.Name = "browserToolStrip";
            this.browserToolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.browserToolStrip.Size = new System.Drawing.Size(414, 26);
            this.browserToolStrip.TabIndex = 8;
            this.browserToolStrip.Text = "browserToolStrip1";
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(6, 26);
            // 
            // CloseTodoBtn
            // 
            this.CloseTodoBtn.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.todoEventBtn,
            this.closeNewDealineBtn,
            this.closeBtn});
            this.CloseTodoBtn.Image = global::Partner.Properties.Resources.closed_worksheet;
            this.CloseTodoBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.CloseTodoBtn.Name = "CloseTodoBtn";
            this.CloseTodoBtn.Size = new System.Drawing.Size(120, 23);
            this.CloseTodoBtn.Text = "Teendő lezárása";
            // 
            // todoEventBtn
            // 
            this.todoEventBtn.Name = "todoEventBtn";
            this.todoEventBtn.Size = new System.Drawing.Size(179, 22);
            this.todoEventBtn.Text = "Esemény rögzítéssel";
            this.todoEventBtn.Click += new System.EventHandler(this.todoEventBtn_Click);
            // 
            // closeNewDealineBtn
            // 
            this.closeNewDealineBtn.Name = "closeNewDealineBtn";
            this.closeNewDealineBtn.Size = new System.Drawing.Size(179, 22);
            this.closeNewDealineBtn.Text = "Új határidővel";
            this.closeNewDealineBtn.Click += new System.EventHandler(this.closeNewDealineBtn_Click);
            // 
            // closeBtn
            // 
            this.closeBtn.Name = "closeBtn";
            this.closeBtn.Size = new System.Drawing.Size(179, 22);
            this.closeBtn.Text = "Lezárással";
            this.closeBtn.Visible = false;
            this.closeBtn.Click += new System.EventHandler(this.closeBtn_Click);
            // 
            // openMenuPanel
            // 
            this.openMenuPanel.Controls.Add(this.toolStrip1);
            this.openMenuPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.openMenuPanel.Location = new System.Drawing.Point(0, 0);
            this.openMenuPanel.Name = "openMenuPanel";
            this.openMenuPanel.Size = new System.Drawing.Size(96, 26);
            this.openMenuPanel.TabIndex = 9;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openButtomMenu});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(96, 26);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // openButtomMenu
            // 
            this.openButtomMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.todoOpenBtn,
            this.eventOpenBtn,
            this.partnerOpenBtn});
            this.openButtomMenu.Image = global::Partner.Properties.Resources.rec_next;
            this.openButtomMenu.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.openButtomMenu.Name = "openButtomMenu";
            this.openButtomMenu.Size = new System.Drawing.Size(91, 23);
            this.openButtomMenu.Text = "Megnyitás";
            // 
            // todoOpenBtn
            // 
            this.todoOpenBtn.Image = global::Partner.Properties.Resources.rec_next;
            this.todoOpenBtn.Name = "todoOpenBtn";
            this.todoOpenBtn.Size = new System.Drawing.Size(193, 22);
            this.todoOpenBtn.Text = "Teendő";
            this.todoOpenBtn.Click += new System.EventHandler(this.todoOpenBtn_Click);
            // 
            // eventOpenBtn
            // 
            this.eventOpenBtn.Image = global::Partner.Properties.Resources.rec_next;
            this.eventOpenBtn.Name = "eventOpenBtn";
            this.eventOpenBtn.Size = new System.Drawing.Size(193, 22);
            this.eventOpenBtn.Text = "Esemény (kapcsolódó)";
            this.eventOpenBtn.Click += new System.EventHandler(this.eventOpenBtn_Click);
            // 
            // partnerOpenBtn
            // 
            this.partnerOpenBtn.Image = global::Partner.Properties.Resources.rec_next;
            this.partnerOpenBtn.Name = "partnerOpenBtn";
            this.partnerOpenBtn.Size = new System.Drawing.Size(193, 22);
            this.partnerOpenBtn.Text = "Partner (kapcsolódó)";
            this.partnerOpenBtn.Click += new System.EventHandler(this.partnerOpenBtn_Click);
            // 
            // notePanel
            // 
            this.notePanel.Controls.Add(this.noteTextBox);
            this.notePanel.Controls.Add(this.noteLabel);
            this.notePanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.notePanel.Location = new System.Drawing.Point(3, 413);
            this.notePanel.Name = "notePanel";
            this.notePanel.Padding = new System.Windows.Forms.Padding(0, 6, 0, 6);
            this.notePanel.Size = new System.Drawing.Size(510, 77);
            this.notePanel.TabIndex = 9;
            // 
            // noteTextBox
            // 
            this.noteTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.partnerTodoBrowserBindingSource, "Note", true));
            this.noteTextBox.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.noteTextBox.Location = new System.Drawing.Point(0, 22);
            this.noteTextBox.Multiline = true;
            this.noteTextBox.Name = "noteTextBox";
            this.noteTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.noteTextBox.Size = new System.Drawing.Size(510, 49);
            this.noteTextBox.TabIndex = 13;
            // 
            // noteLabel
            // 
            this.noteLabel.AutoSize = true;
            this.noteLabel.Location = new System.Drawing.Point(3, 6);
            this.noteLabel.Name = "noteLabel";
            this.noteLabel.Size = new System.Drawing.Size(68, 13);
            this.noteLabel.TabIndex = 11;
            this.noteLabel.Text = "Megjegyzés:";
            // 
            // filterPanel
            // 
            this.filterPanel.Controls.Add(this.refDateEdit);
            this.filterPanel.Controls.Add(this.refDateLabel);
            this.filterPanel.Controls.Add(this.userCombo);
            this.filterPanel.Controls.Add(this.responsibleLabel);
            this.filterPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.filterPanel.Location = new System.Drawing.Point(3, 490);
            this.filterPanel.Name = "filterPanel";
            this.filterPanel.Size = new System.Drawing.Size(510, 32);
            this.filterPanel.TabIndex = 11;
            // 
            // refDateEdit
            // 
            this.refDateEdit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.refDateEdit.Location = new System.Drawing.Point(382, 5);
            this.refDateEdit.Name = "refDateEdit";
            this.refDateEdit.Size = new System.Drawing.Size(80, 21);
            this.refDateEdit.TabIndex = 82;
            // 
            // refDateLabel
            // 
            this.refDateLabel.AutoSize = true;
            this.refDateLabel.Location = new System.Drawing.Point(277, 7);
            this.refDateLabel.Name = "refDateLabel";
            this.refDateLabel.Size = new System.Drawing.Size(99, 13);
            this.refDateLabel.TabIndex = 81;
            this.refDateLabel.Text = "Viszonyítási dátum:";
            // 
            // userCombo
            // 
            this.userCombo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.userCombo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.userCombo.DataSource = this.contoUserBindingSource;
            this.userCombo.DisplayMember = "FullName";
            this.userCombo.FormattingEnabled = true;
            this.userCombo.Location = new System.Drawing.Point(56, 4);
            this.userCombo.Name = "userCombo";
            this.userCombo.Size = new System.Drawing.Size(200, 21);
            this.userCombo.TabIndex = 80;
            this.userCombo.ValueMember = "Id";
            // 
            // contoUserBindingSource
            // 
            this.contoUserBindingSource.DataMember = "ContoUser";
            this.contoUserBindingSource.DataSource = this.partnerFrameDataSet;
            // 
            // responsibleLabel
            // 
            this.responsibleLabel.AutoSize = true;
            this.responsibleLabel.Location = new System.Drawing.Point(6, 7);
            this.responsibleLabel.Name = "responsibleLabel";
            this.responsibleLabel.Size = new System.Drawing.Size(44, 13);
            this.responsibleLabel.TabIndex = 0;
            this.responsibleLabel.Text = "Felelős:";
            // 
            // panel4
            // 
            this.panel4.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel4.Location = new System.Drawing.Point(406, 25);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(6, 525);
            this.panel4.TabIndex = 13;
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = global::Partner.Properties.Resources.partner_menu;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.titleLabel);
            this.panel1.Controls.Add(this.productlabel);
            this.panel1.Controls.Add(this.titleLabel2);
            this.panel1.Controls.Add(this.copyrightLabel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(6, 25);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(400, 525);
            this.panel1.TabIndex = 9;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label1.Font = new System.Drawing.Font("Lucida Bright", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(0, 352);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(400, 25);
            this.label1.TabIndex = 9;
            this.label1.Text = "elreLix";
            this.label1.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // titleLabel
            // 
            this.titleLabel.BackColor = System.Drawing.Color.Transparent;
            this.titleLabel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.titleLabel.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.titleLabel.ForeColor = System.Drawing.Color.White;
            this.titleLabel.Location = new System.Drawing.Point(0, 377);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.Size = new System.Drawing.Size(400, 54);
            this.titleLabel.TabIndex = 4;
            this.titleLabel.Text = "title";
            this.titleLabel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // productlabel
            // 
            this.productlabel.BackColor = System.Drawing.Color.Transparent;
            this.productlabel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.productlabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.productlabel.ForeColor = System.Drawing.Color.White;
            this.productlabel.Location = new System.Drawing.Point(0, 431);
            this.productlabel.Name = "productlabel";
            this.productlabel.Size = new System.Drawing.Size(400, 23);
            this.productlabel.TabIndex = 8;
            this.productlabel.Text = "product";
            this.productlabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // titleLabel2
            // 
            this.titleLabel2.BackColor = System.Drawing.Color.Transparent;
            this.titleLabel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.titleLabel2.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.titleLabel2.ForeColor = System.Drawing.Color.White;
            this.titleLabel2.Location = new System.Drawing.Point(0, 454);
            this.titleLabel2.Name = "titleLabel2";
            this.titleLabel2.Size = new System.Drawing.Size(400, 39);
            this.titleLabel2.TabIndex = 5;
            this.titleLabel2.Text = "partner adatokat (CRM), ügyfélszolgálati és marketing tevékenységet kezelő progra" +
    "m";
            this.titleLabel2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // copyrightLabel
            // 
            this.copyrightLabel.BackColor = System.Drawing.Color.Transparent;
            this.copyrightLabel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.copyrightLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.copyrightLabel.ForeColor = System.Drawing.Color.White;
            this.copyrightLabel.Location = new System.Drawing.Point(0, 493);
            this.copyrightLabel.Name = "copyrightLabel";
            this.copyrightLabel.Size = new System.Drawing.Size(400, 32);
            this.copyrightLabel.TabIndex = 7;
            this.copyrightLabel.Text = "copyright";
            this.copyrightLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // mainMenuToolStrip
            // 
            this.mainMenuToolStrip.BackColor = System.Drawing.Color.Transparent;
            this.mainMenuToolStrip.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.mainMenuToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.mainMenuToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.PartnerMenu,
            this.toolStripSeparator8,
            this.customerServiceMenu,
            this.toolStripSeparator14,
            this.CommunicationMenu,
            this.toolStripSeparator5,
            this.MaintenanceMenu,
            this.toolStripSeparator11,
            this.BaseDataMenu,
            this.toolStripSeparator9,
            this.SettingsMenu,
            this.toolStripSeparator1,
            this.HelpMenu,
            this.toolStripSeparator12,
            this.Exit});
            this.mainMenuToolStrip.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.mainMenuToolStrip.Location = new System.Drawing.Point(6, 0);
            this.mainMenuToolStrip.Name = "mainMenuToolStrip";
            this.mainMenuToolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.mainMenuToolStrip.Size = new System.Drawing.Size(922, 25);
            this.mainMenuToolStrip.TabIndex = 3;
            this.mainMenuToolStrip.Text = "toolStrip1";
            // 
            // PartnerMenu
            // 
            this.PartnerMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.CRMBtn,
            this.toolStripSeparator4,
            this.PartnerMiniBrowserBtn,
            this.PartnerSimpleBrowserBtn,
            this.ParttnerDataMiningBtn,
            this.toolStripSeparator3,
            this.ContactMenu,
            this.toolStripSeparator2,
            this.DataMiningBtn});
            this.PartnerMenu.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.PartnerMenu.Name = "PartnerMenu";
            this.PartnerMenu.Size = new System.Drawing.Size(90, 22);
            this.PartnerMenu.Text = "Partner adatok";
            // 
            // CRMBtn
            // 
            this.CRMBtn.Image = global::Partner.Properties.Resources.crm;
            this.CRMBtn.Name = "CRMBtn";
            this.CRMBtn.Size = new System.Drawing.Size(222, 22);
            this.CRMBtn.Text = "Partner adatok (CRM)";
            this.CRMBtn.Click += new System.EventHandler(this.CRMBtn_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(219, 6);
            // 
            // PartnerMiniBrowserBtn
            // 
            this.PartnerMiniBrowserBtn.Image = global::Partner.Properties.Resources.modify_mode;
            this.PartnerMiniBrowserBtn.Name = "PartnerMiniBrowserBtn";
            this.PartnerMiniBrowserBtn.Size = new System.Drawing.Size(222, 22);
            this.PartnerMiniBrowserBtn.Text = "Partner adatok (egyszerűsített)";
            this.PartnerMiniBrowserBtn.Click += new System.EventHandler(this.PartnerMiniBrowserBtn_Click);
            // 
            // PartnerSimpleBrowserBtn
            // 
            this.PartnerSimpleBrowserBtn.Image = global::Partner.Properties.Resources.modify_mode;
            this.PartnerSimpleBrowserBtn.Name = "PartnerSimpleBrowserBtn";
            this.PartnerSimpleBrowserBtn.Size = new System.Drawing.Size(222, 22);
            this.PartnerSimpleBrowserBtn.Text = "Partner adatok (bővített)";
            this.PartnerSimpleBrowserBtn.Click += new System.EventHandler(this.PartnerSimpleBrowserBtn_Click);
            // 
            // ParttnerDataMiningBtn
            // 
            this.ParttnerDataMiningBtn.Image = global::Partner.Properties.Resources.database_import;
            this.ParttnerDataMiningBtn.Name = "ParttnerDataMiningBtn";
            this.ParttnerDataMiningBtn.Size = new System.Drawing.Size(222, 22);
            this.ParttnerDataMiningBtn.Text = "Partner adatok (adatbányászat)";
            this.ParttnerDataMiningBtn.Click += new System.EventHandler(this.ParttnerDataMiningBtn_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(219, 6);
            // 
            // ContactMenu
            // 
            this.ContactMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.BusenessCardBtn,
            this.ContactBrowserBtn});
            this.ContactMenu.Name = "ContactMenu";
            this.ContactMenu.Size = new System.Drawing.Size(222, 22);
            this.ContactMenu.Text = "Kapcsolat adatok";
            // 
            // BusenessCardBtn
            // 
            this.BusenessCardBtn.Image = global::Partner.Properties.Resources.business_card;
            this.BusenessCardBtn.Name = "BusenessCardBtn";
            this.BusenessCardBtn.Size = new System.Drawing.Size(197, 22);
            this.BusenessCardBtn.Text = "Névjegykártya adatbevitel";
            this.BusenessCardBtn.Click += new System.EventHandler(this.BusenessCardBtn_Click);
            // 
            // ContactBrowserBtn
            // 
            this.ContactBrowserBtn.Image = global::Partner.Properties.Resources.partner;
            this.ContactBrowserBtn.Name = "ContactBrowserBtn";
            this.ContactBrowserBtn.Size = new System.Drawing.Size(197, 22);
            this.ContactBrowserBtn.Text = "Kontakt személyek ";
            this.ContactBrowserBtn.Click += new System.EventHandler(this.ContactBrowserBtn_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(219, 6);
            // 
            // DataMiningBtn
            // 
            this.DataMiningBtn.Image = global::Partner.Properties.Resources.database_test;
            this.DataMiningBtn.Name = "DataMiningBtn";
            this.DataMiningBtn.Size = new System.Drawing.Size(222, 22);
            this.DataMiningBtn.Text = "Partner/kontakt kereső";
            this.DataMiningBtn.Click += new System.EventHandler(this.DataMiningBtn_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 25);
            // 
            // customerServiceMenu
            // 
            this.customerServiceMenu.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.customerServiceMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newCustomerServiceBtn,
            this.customerServiceBtn,
            this.toolStripSeparator15,
            this.customerServiceQueryMenu});
            this.customerServiceMenu.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.customerServiceMenu.Name = "customerServiceMenu";
            this.customerServiceMenu.Size = new System.Drawing.Size(91, 22);
            this.customerServiceMenu.Text = "Ügyfélszolgálat";
            // 
            // newCustomerServiceBtn
            // 
            this.newCustomerServiceBtn.Image = global::Partner.Properties.Resources.partner_plus;
            this.newCustomerServiceBtn.Name = "newCustomerServiceBtn";
            this.newCustomerServiceBtn.Size = new System.Drawing.Size(200, 22);
            this.newCustomerServiceBtn.Text = "Új ügyfélszolgálati adat(ok)";
            this.newCustomerServiceBtn.Click += new System.EventHandler(this.newCustomerServiceBtn_Click);
            // 
            // customerServiceBtn
            // 
            this.customerServiceBtn.Image = global::Partner.Properties.Resources.partner_edit;
            this.customerServiceBtn.Name = "customerServiceBtn";
            this.customerServiceBtn.Size = new System.Drawing.Size(200, 22);
            this.customerServiceBtn.Text = "Ügyfélszolgálati adatok";
            this.customerServiceBtn.Click += new System.EventHandler(this.customerServiceBtn_Click);
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            this.toolStripSeparator15.Size = new System.Drawing.Size(197, 6);
            // 
            // customerServiceQueryMenu
            // 
            this.customerServiceQueryMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.partnerSummaryBtn,
            this.userSummaryBtn});
            this.customerServiceQueryMenu.Image = global::Partner.Properties.Resources.data_load;
            this.customerServiceQueryMenu.Name = "customerServiceQueryMenu";
            this.customerServiceQueryMenu.Size = new System.Drawing.Size(200, 22);
            this.customerServiceQueryMenu.Text = "Lekérdezések";
            // 
            // partnerSummaryBtn
            // 
            this.partnerSummaryBtn.Name = "partnerSummaryBtn";
            this.partnerSummaryBtn.Size = new System.Drawing.Size(178, 22);
            this.partnerSummaryBtn.Text = "Partner összesítő";
            this.partnerSummaryBtn.Click += new System.EventHandler(this.partnerSummaryBtn_Click);
            // 
            // userSummaryBtn
            // 
            this.userSummaryBtn.Name = "userSummaryBtn";
            this.userSummaryBtn.Size = new System.Drawing.Size(178, 22);
            this.userSummaryBtn.Text = "Felhasználó összesítő";
            this.userSummaryBtn.Click += new System.EventHandler(this.userSummaryBtn_Click);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new System.Drawing.Size(6, 25);
            // 
            // CommunicationMenu
            // 
            this.CommunicationMenu.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.CommunicationMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MarketingEmailBtn,
            this.NewsletterSendBtn,
            this.toolStripSeparator17,
            this.MarketingSmsBtn,
            this.toolStripSeparator18,
            this.packageBtn});
            this.CommunicationMenu.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.CommunicationMenu.Name = "CommunicationMenu";
            this.CommunicationMenu.Size = new System.Drawing.Size(89, 22);
            this.CommunicationMenu.Text = "Kommunikáció";
            // 
            // MarketingEmailBtn
            // 
            this.MarketingEmailBtn.Image = global::Partner.Properties.Resources.send_mail;
            this.MarketingEmailBtn.Name = "MarketingEmailBtn";
            this.MarketingEmailBtn.Size = new System.Drawing.Size(160, 22);
            this.MarketingEmailBtn.Text = "Kör-email";
            this.MarketingEmailBtn.Click += new System.EventHandler(this.MarketingEmailBtn_Click);
            // 
            // NewsletterSendBtn
            // 
            this.NewsletterSendBtn.Image = global::Partner.Properties.Resources.newsletter;
            this.NewsletterSendBtn.Name = "NewsletterSendBtn";
            this.NewsletterSendBtn.Size = new System.Drawing.Size(160, 22);
            this.NewsletterSendBtn.Text = "Hírlevél-email";
            this.NewsletterSendBtn.Visible = false;
            // 
            // toolStripSeparator17
            // 
            this.toolStripSeparator17.Name = "toolStripSeparator17";
            this.toolStripSeparator17.Size = new System.Drawing.Size(157, 6);
            // 
            // MarketingSmsBtn
            // 
            this.MarketingSmsBtn.Image = global::Partner.Properties.Resources.send_sms;
            this.MarketingSmsBtn.Name = "MarketingSmsBtn";
            this.MarketingSmsBtn.Size = new System.Drawing.Size(160, 22);
            this.MarketingSmsBtn.Text = "Kör-sms";
            this.MarketingSmsBtn.Click += new System.EventHandler(this.MarketingSmsBtn_Click);
            // 
            // toolStripSeparator18
            // 
            this.toolStripSeparator18.Name = "toolStripSeparator18";
            this.toolStripSeparator18.Size = new System.Drawing.Size(157, 6);
            // 
            // packageBtn
            // 
            this.packageBtn.Image = global::Partner.Properties.Resources.email_resend;
            this.packageBtn.Name = "packageBtn";
            this.packageBtn.Size = new System.Drawing.Size(160, 22);
            this.packageBtn.Text = "Egyedi küldemény";
            this.packageBtn.Click += new System.EventHandler(this.packageBtn_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
            // 
            // MaintenanceMenu
            // 
            this.MaintenanceMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ReportBrowserBtn,
            this.toolStripSeparator13,
            this.EmailTemplateBtn,
            this.EmailAddressBookBtn,
            this.toolStripSeparator6,
            this.SmsTemplateBtn,
            this.SmsAddressBookBtn,
            this.toolStripSeparator7,
            this.PartnerTextImportBtn});
            this.MaintenanceMenu.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.MaintenanceMenu.Name = "MaintenanceMenu";
            this.MaintenanceMenu.Size = new System.Drawing.Size(80, 22);
            this.MaintenanceMenu.Text = "Karbantartás";
            this.MaintenanceMenu.ToolTipText = "Karbantartás";
            // 
            // ReportBrowserBtn
            // 
            this.ReportBrowserBtn.Image = global::Partner.Properties.Resources.list_loading;
            this.ReportBrowserBtn.Name = "ReportBrowserBtn";
            this.ReportBrowserBtn.Size = new System.Drawing.Size(182, 22);
            this.ReportBrowserBtn.Text = "Lista formátum betöltés";
            this.ReportBrowserBtn.Click += new System.EventHandler(this.ReportBrowserBtn_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(179, 6);
            // 
            // EmailTemplateBtn
            // 
            this.EmailTemplateBtn.Image = global::Partner.Properties.Resources.modify_mode;
            this.EmailTemplateBtn.Name = "EmailTemplateBtn";
            this.EmailTemplateBtn.Size = new System.Drawing.Size(182, 22);
            this.EmailTemplateBtn.Text = "Email sablon";
            this.EmailTemplateBtn.Click += new System.EventHandler(this.EmailTemplateBtn_Click);
            // 
            // EmailAddressBookBtn
            // 
            this.EmailAddressBookBtn.Image = global::Partner.Properties.Resources.email_book;
            this.EmailAddressBookBtn.Name = "EmailAddressBookBtn";
            this.EmailAddressBookBtn.Size = new System.Drawing.Size(182, 22);
            this.EmailAddressBookBtn.Text = "Email címtár";
            this.EmailAddressBookBtn.Click += new System.EventHandler(this.EmailAddressBookBtn_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(179, 6);
            // 
            // SmsTemplateBtn
            // 
            this.SmsTemplateBtn.Image = global::Partner.Properties.Resources.modify_mode;
            this.SmsTemplateBtn.Name = "SmsTemplateBtn";
            this.SmsTemplateBtn.Size = new System.Drawing.Size(182, 22);
            this.SmsTemplateBtn.Text = "Sms sablon";
            this.SmsTemplateBtn.Click += new System.EventHandler(this.SmsTemplateBtn_Click);
            // 
            // SmsAddressBookBtn
            // 
            this.SmsAddressBookBtn.Image = global::Partner.Properties.Resources.sms_book;
            this.SmsAddressBookBtn.Name = "SmsAddressBookBtn";
            this.SmsAddressBookBtn.Size = new System.Drawing.Size(182, 22);
            this.SmsAddressBookBtn.Text = "Telefonkönyv";
            this.SmsAddressBookBtn.Click += new System.EventHandler(this.SmsAddressBookBtn_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(179, 6);
            // 
            // PartnerTextImportBtn
            // 
            this.PartnerTextImportBtn.Image = global::Partner.Properties.Resources.import;
            this.PartnerTextImportBtn.Name = "PartnerTextImportBtn";
            this.PartnerTextImportBtn.Size = new System.Drawing.Size(182, 22);
            this.PartnerTextImportBtn.Text = "Partner import (text)";
            this.PartnerTextImportBtn.Click += new System.EventHandler(this.PartnerTextImportBtn_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(6, 25);
            // 
            // BaseDataMenu
            // 
            this.BaseDataMenu.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.BaseDataMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.IdentifierBtn,
            this.PartnerCategoryBtn,
            this.toolStripSeparator16,
            this.PartnerChannelBtn,
            this.UserChannelBtn});
            this.BaseDataMenu.Image = ((System.Drawing.Image)(resources.GetObject("BaseDataMenu.Image")));
            this.BaseDataMenu.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BaseDataMenu.Name = "BaseDataMenu";
            this.BaseDataMenu.Size = new System.Drawing.Size(79, 22);
            this.BaseDataMenu.Text = "Törzsadatok";
            // 
            // IdentifierBtn
            // 
            this.IdentifierBtn.Image = global::Partner.Properties.Resources.modify_mode;
            this.IdentifierBtn.Name = "IdentifierBtn";
            this.IdentifierBtn.Size = new System.Drawing.Size(258, 22);
            this.IdentifierBtn.Text = "Azonosítók";
            this.IdentifierBtn.Click += new System.EventHandler(this.IdentifierBtn_Click);
            // 
            // PartnerCategoryBtn
            // 
            this.PartnerCategoryBtn.Image = global::Partner.Properties.Resources.modify_mode;
            this.PartnerCategoryBtn.Name = "PartnerCategoryBtn";
            this.PartnerCategoryBtn.Size = new System.Drawing.Size(258, 22);
            this.PartnerCategoryBtn.Text = "Kategóriák";
            this.PartnerCategoryBtn.Click += new System.EventHandler(this.CategoryBtn_Click);
            // 
            // toolStripSeparator16
            // 
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            this.toolStripSeparator16.Size = new System.Drawing.Size(255, 6);
            // 
            // PartnerChannelBtn
            // 
            this.PartnerChannelBtn.Image = global::Partner.Properties.Resources.modify_mode;
            this.PartnerChannelBtn.Name = "PartnerChannelBtn";
            this.PartnerChannelBtn.Size = new System.Drawing.Size(258, 22);
            this.PartnerChannelBtn.Text = "Kommunikációs csatornák";
            this.PartnerChannelBtn.Click += new System.EventHandler(this.channelBtn_Click);
            // 
            // UserChannelBtn
            // 
            this.UserChannelBtn.Image = global::Partner.Properties.Resources.modify_mode;
            this.UserChannelBtn.Name = "UserChannelBtn";
            this.UserChannelBtn.Size = new System.Drawing.Size(258, 22);
            this.UserChannelBtn.Text = "Felhasználói kommunikációs csatornák";
            this.UserChannelBtn.Click += new System.EventHandler(this.UserChannelBtn_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 25);
            // 
            // SettingsMenu
            // 
            this.SettingsMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ProgramSettingsMenu,
            this.ExtraDataBtn,
            this.GeneralSettingsBtn,
            this.DatabaseSettingsBtn,
            this.PaswordModifingBtn,
            this.ConfirmExitBtn});
            this.SettingsMenu.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.SettingsMenu.Name = "SettingsMenu";
            this.SettingsMenu.Size = new System.Drawing.Size(73, 22);
            this.SettingsMenu.Text = "Beállítások";
            // 
            // ProgramSettingsMenu
            // 
            this.ProgramSettingsMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ProgramSettingsBtn,
            this.CustomerSettinsBtn,
            this.SmtpSettingsBtn});
            this.ProgramSettingsMenu.Name = "ProgramSettingsMenu";
            this.ProgramSettingsMenu.Size = new System.Drawing.Size(179, 22);
            this.ProgramSettingsMenu.Text = "Program beállítások";
            // 
            // ProgramSettingsBtn
            // 
            this.ProgramSettingsBtn.Image = global::Partner.Properties.Resources.gear;
            this.ProgramSettingsBtn.Name = "ProgramSettingsBtn";
            this.ProgramSettingsBtn.Size = new System.Drawing.Size(204, 22);
            this.ProgramSettingsBtn.Text = "Partner program beállítások";
            this.ProgramSettingsBtn.Click += new System.EventHandler(this.ProgramSettingsBtn_Click);
            // 
            // CustomerSettinsBtn
            // 
            this.CustomerSettinsBtn.Image = global::Partner.Properties.Resources.gear;
            this.CustomerSettinsBtn.Name = "CustomerSettinsBtn";
            this.CustomerSettinsBtn.Size = new System.Drawing.Size(204, 22);
            this.CustomerSettinsBtn.Text = "Ügyfélszolgálat beállítások";
            this.CustomerSettinsBtn.Click += new System.EventHandler(this.CustomerSettinsBtn_Click);
            // 
            // SmtpSettingsBtn
            // 
            this.SmtpSettingsBtn.Image = global::Partner.Properties.Resources.gear;
            this.SmtpSettingsBtn.Name = "SmtpSettingsBtn";
            this.SmtpSettingsBtn.Size = new System.Drawing.Size(204, 22);
            this.SmtpSettingsBtn.Text = "Hírlevél SMTP beállítás";
            this.SmtpSettingsBtn.Click += new System.EventHandler(this.SmtpSettingsBtn_Click);
            // 
            // ExtraDataBtn
            // 
            this.ExtraDataBtn.Image = global::Partner.Properties.Resources.gear;
            this.ExtraDataBtn.Name = "ExtraDataBtn";
            this.ExtraDataBtn.Size = new System.Drawing.Size(179, 22);
            this.ExtraDataBtn.Text = "Egyedi adatok";
            this.ExtraDataBtn.Click += new System.EventHandler(this.ExtraDataBtn_Click);
            // 
            // GeneralSettingsBtn
            // 
            this.GeneralSettingsBtn.Image = global::Partner.Properties.Resources.gear;
            this.GeneralSettingsBtn.Name = "GeneralSettingsBtn";
            this.GeneralSettingsBtn.Size = new System.Drawing.Size(179, 22);
            this.GeneralSettingsBtn.Text = "Kezelési beállítások";
            this.GeneralSettingsBtn.Click += new System.EventHandler(this.GeneralSettingsBtn_Click);
            // 
            // DatabaseSettingsBtn
            // 
            this.DatabaseSettingsBtn.Image = global::Partner.Properties.Resources.gear;
            this.DatabaseSettingsBtn.Name = "DatabaseSettingsBtn";
            this.DatabaseSettingsBtn.Size = new System.Drawing.Size(179, 22);
            this.DatabaseSettingsBtn.Text = "Adatbázis beállítások";
            this.DatabaseSettingsBtn.Click += new System.EventHandler(this.DatabaseSettingsBtn_Click);
            // 
            // PaswordModifingBtn
            // 
            this.PaswordModifingBtn.Image = global::Partner.Properties.Resources.gear;
            this.PaswordModifingBtn.Name = "PaswordModifingBtn";
            this.PaswordModifingBtn.Size = new System.Drawing.Size(179, 22);
            this.PaswordModifingBtn.Text = "Saját jelszó módosítás";
            this.PaswordModifingBtn.Click += new System.EventHandler(this.PaswordModifingBtn_Click);
            // 
            // ConfirmExitBtn
            // 
            this.ConfirmExitBtn.Name = "ConfirmExitBtn";
            this.ConfirmExitBtn.Size = new System.Drawing.Size(179, 22);
            this.ConfirmExitBtn.Text = "Kilépéskor rákérdezés";
            this.ConfirmExitBtn.Click += new System.EventHandler(this.ConfirmExitBtn_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // HelpMenu
            // 
            this.HelpMenu.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.HelpMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AboutBtn,
            this.docuMenuBtn,
            this.toolStripSeparator20,
            this.LicenceCheckingBtn,
            this.toolStripSeparator19,
            this.ErrorLogMenu});
            this.HelpMenu.Image = ((System.Drawing.Image)(resources.GetObject("HelpMenu.Image")));
            this.HelpMenu.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.HelpMenu.Name = "HelpMenu";
            this.HelpMenu.Size = new System.Drawing.Size(45, 22);
            this.HelpMenu.Text = "Súgó";
            // 
            // AboutBtn
            // 
            this.AboutBtn.Image = global::Partner.Properties.Resources.info;
            this.AboutBtn.Name = "AboutBtn";
            this.AboutBtn.Size = new System.Drawing.Size(195, 22);
            this.AboutBtn.Text = "Névjegy";
            this.AboutBtn.Click += new System.EventHandler(this.AboutBtn_Click);
            // 
            // docuMenuBtn
            // 
            this.docuMenuBtn.Image = global::Partner.Properties.Resources.search;
            this.docuMenuBtn.Name = "docuMenuBtn";
            this.docuMenuBtn.Size = new System.Drawing.Size(195, 22);
            this.docuMenuBtn.Text = "Program dokumentáció(k)";
            this.docuMenuBtn.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.docuMenuBtn.Click += new System.EventHandler(this.docuMenuBtn_Click);
            // 
            // toolStripSeparator20
            // 
            this.toolStripSeparator20.Name = "toolStripSeparator20";
            this.toolStripSeparator20.Size = new System.Drawing.Size(192, 6);
            // 
            // LicenceCheckingBtn
            // 
            this.LicenceCheckingBtn.Image = global::Partner.Properties.Resources.unaccounted;
            this.LicenceCheckingBtn.Name = "LicenceCheckingBtn";
            this.LicenceCheckingBtn.Size = new System.Drawing.Size(195, 22);
            this.LicenceCheckingBtn.Text = "Licenc ellenőrzés";
            this.LicenceCheckingBtn.Click += new System.EventHandler(this.LicenceCheckingBtn_Click);
            // 
            // toolStripSeparator19
            // 
            this.toolStripSeparator19.Name = "toolStripSeparator19";
            this.toolStripSeparator19.Size = new System.Drawing.Size(192, 6);
            // 
            // ErrorLogMenu
            // 
            this.ErrorLogMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.OpenErrorLogBtn,
            this.DeleteErrorLogBtn});
            this.ErrorLogMenu.Name = "ErrorLogMenu";
            this.ErrorLogMenu.Size = new System.Drawing.Size(195, 22);
            this.ErrorLogMenu.Text = "Hibanapló";
            // 
            // OpenErrorLogBtn
            // 
            this.OpenErrorLogBtn.Image = global::Partner.Properties.Resources.open;
            this.OpenErrorLogBtn.Name = "OpenErrorLogBtn";
            this.OpenErrorLogBtn.Size = new System.Drawing.Size(122, 22);
            this.OpenErrorLogBtn.Text = "Megnyitás";
            this.OpenErrorLogBtn.Click += new System.EventHandler(this.OpenErrorLogBtn_Click);
            // 
            // DeleteErrorLogBtn
            // 
            this.DeleteErrorLogBtn.Image = global::Partner.Properties.Resources.delete;
            this.DeleteErrorLogBtn.Name = "DeleteErrorLogBtn";
            this.DeleteErrorLogBtn.Size = new System.Drawing.Size(122, 22);
            this.DeleteErrorLogBtn.Text = "Törlés";
            this.DeleteErrorLogBtn.Click += new System.EventHandler(this.DeleteErrorLogBtn_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(6, 25);
            // 
            // Exit
            // 
            this.Exit.Image = global::Partner.Properties.Resources.end_of_program;
            this.Exit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Exit.Name = "Exit";
            this.Exit.Size = new System.Drawing.Size(61, 22);
            this.Exit.Text = "Kilépés";
            this.Exit.Click += new System.EventHandler(this.Exit_Click);
            // 
            // partnerTodoBindingSource
            // 
            this.partnerTodoBindingSource.DataMember = "PartnerTodo";
            this.partnerTodoBindingSource.DataSource = this.partnerFrameDataSet;
            // 
            // partnerColumn1
            // 
            this.partnerColumn1.DataPropertyName = "PartnerId";
            this.partnerColumn1.HeaderText = "Partner";
            this.partnerColumn1.Name = "partnerColumn1";
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn1.DataPropertyName = "Todo";
            this.dataGridViewTextBoxColumn1.HeaderText = "Teendő";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            // 
            // identityColumn1
            // 
            this.identityColumn1.DataPropertyName = "Id";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.identityColumn1.DefaultCellStyle = dataGridViewCellStyle5;
            this.identityColumn1.HeaderText = "Id";
            this.identityColumn1.Name = "identityColumn1";
            this.identityColumn1.ReadOnly = true;
            this.identityColumn1.Visible = false;
            // 
            // partnerTodoTableAdapter
            // 
            this.partnerTodoTableAdapter.ClearBeforeFill = true;
            // 
            // partnerTodoBrowserTableAdapter
            // 
            this.partnerTodoBrowserTableAdapter.ClearBeforeFill = true;
            // 
            // partnerTodoEventBindingSource
            // 
            this.partnerTodoEventBindingSource.DataMember = "PartnerTodoEvent";
            this.partnerTodoEventBindingSource.DataSource = this.partnerFrameDataSet;
            // 
            // partnerTodoEventTableAdapter
            // 
            this.partnerTodoEventTableAdapter.ClearBeforeFill = true;
            // 
            // contoUserTableAdapter
            // 
            this.contoUserTableAdapter.ClearBeforeFill = true;
            // 
            // PartnerFrame
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(934, 633);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(950, 672);
            this.MinimumSize = new System.Drawing.Size(950, 672);
            this.Name = "PartnerFrame";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Partner";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.PartnerFrame_FormClosed);
            this.Load += new System.EventHandler(this.PartnerFrame_Load);
            this.Shown += new System.EventHandler(this.PartnerFrame_Shown);
            this.MainPanel.ResumeLayout(false);
            this.mainMenuPanel.ResumeLayout(false);
            this.mainMenuPanel.PerformLayout();
            this.todoGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Browser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.partnerTodoBrowserBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.partnerFrameDataSet)).EndInit();
            this.toolStripPanel.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.browserToolStrip)).EndInit();
            this.browserToolStrip.ResumeLayout(false);
            this.browserToolStrip.PerformLayout();
            this.openMenuPanel.ResumeLayout(false);
            this.openMenuPanel.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.notePanel.ResumeLayout(false);
            this.notePanel.PerformLayout();
            this.filterPanel.ResumeLayout(false);
            this.filterPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.contoUserBindingSource)).EndInit();
            this.panel1.ResumeLayout(false);
            this.mainMenuToolStrip.ResumeLayout(false);
            this.mainMenuToolStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.partnerTodoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.partnerTodoEventBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion


    }
}
