/*
 * End-to-end tests of the main partner window: login, today's to-do list, the to-do panel's
 * buttons, every menu item, exit confirmation and the program's top-level error handler. Start
 * queues a login answer, shows PartnerFrame and pumps messages until the status bar shows the
 * user, the grid has a data source and no modal form is open, or 20 seconds pass. Controls are
 * read by reflection through Field and Control, and NewTodo writes PartnerTodo rows directly.
 * TearDown disposes every open form and resets Modal so each test starts with no windows.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Cobra.Base;
using Cobra.Context;
using Cobra.Conto.Login;
using Cobra.Conto.Partner;
using Cobra.Conto.Partner.PartnerTodo;
using NUnit.Framework;

namespace Partner.Tests
{
    [TestFixture]
    public class PartnerFrameTests
    {
        /// <summary>
        /// The window under test; Field and StatusText read from it, so each test sets it before
        /// using them.
        /// </summary>
        PartnerFrame frame;

        [TearDown]
        public void CloseWindows()
        {
            // Copied to a list first, since disposing a form changes Application.OpenForms during
            // the loop.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                form.Dispose();
            Modal.Reset();
        }

        [Test]
        public void LoginShowsUserCreatesTablesLoadsSettingsAndListsTodaysTodos()
        {
            int partnerId = TestDb.NewPartner("Teendő " + Guid.NewGuid().ToString("N").Substring(0, 8));
            int cobra = Convert.ToInt32(TestDb.Scalar("SELECT Id FROM ContoUser WHERE LoginName = 'cobra'"));
            // Due today, so the default list shows it; the second to-do is due in three days and
            // must not appear yet.
            int due = NewTodo(partnerId, cobra, DateTime.Today, null);
            int later = NewTodo(partnerId, cobra, DateTime.Today.AddDays(3), null);
            // Dropped so the login has to create ContoUserChannel again; the count below fails if
            // it does not.
            TestDb.Exec("IF OBJECT_ID(N'dbo.ContoUserChannel', N'U') IS NOT NULL DROP TABLE ContoUserChannel");

            Start("cobra", "cobra");

            Assert.IsTrue(frame.Visible);
            Assert.AreEqual(ContoUser.FullName, StatusText("User"));
            ToolStrip menu = Field<ToolStrip>("mainMenuToolStrip");
            using (Bitmap shot = new Bitmap(menu.Width, menu.Height))
            {
                menu.DrawToBitmap(shot, new Rectangle(Point.Empty, menu.Size));
                // Samples a pixel near the right end of the menu bar at mid-height and requires a
                // brightness above 0.5.
                Assert.Greater(shot.GetPixel(menu.Width - 2, menu.Height / 2).GetBrightness(), 0.5f, "the menu's black texts need a light bar");
            }
            StringAssert.StartsWith("Adatbázis verzió: ", StatusText("DatabaseVersion"));
            Assert.AreEqual(0, Convert.ToInt32(TestDb.Scalar("SELECT COUNT(*) FROM ContoUserChannel WHERE ContoUserId = 0")));
            // The user filter starts on the logged-in user.
            Assert.AreEqual(cobra, Field<ComboBox>("userCombo").SelectedValue);
            Assert.IsNotNull(TestDb.Scalar("SELECT Value FROM PluginParam"));
            List<int> ids = TodoIds();
            CollectionAssert.Contains(ids, due);
            CollectionAssert.DoesNotContain(ids, later);

            // Moving the reference date five days ahead brings the three-day to-do into the list
            // after a refresh.
            Field<Cobra.Custom.DateEdit>("refDateEdit").Value = DateTime.Today.AddDays(5);
            Browser().PerformRefresh();
            CollectionAssert.Contains(TodoIds(), later);
        }

        [Test]
        public void WrongPasswordShowsUnknownUserAndAsksAgainAndCancelClosesTheProgram()
        {
            // Nothing has run Start here, so Modal is reset before the login answers are queued.
            Modal.Reset();
            Modal.Next<LoginDialog>(dialog => Login(dialog, "cobra", "wrong"));
            // A second LoginDialog shows that a wrong password asks again; cancelling it ends the
            // program.
            Modal.Next<LoginDialog>(dialog => ((Button)dialog.Controls["CancelBtn"]).PerformClick());
            frame = new PartnerFrame();
            frame.Show();
            Until(() => frame.IsDisposed || !frame.Visible);
            Assert.AreEqual(LocalText.LoginUnknownUser, Modal.AllMessages);
            // On a failed start the frame leaves DialogResult.Abort in its Tag.
            Assert.AreEqual(DialogResult.Abort, frame.Tag);
        }

        [Test]
        public void FirstLoginAsksForANewPassword()
        {
            string login = "u" + Guid.NewGuid().ToString("N").Substring(0, 8);
            // A user with no password is made to choose one at first login.
            TestDb.Exec("INSERT INTO ContoUser (LoginName, FullName, IsLocked, LoginTryCount, ConfirmExit) VALUES (@l, @l, 0, 0, 0)", "@l", login);
            Modal.Reset();
            Modal.Next<LoginDialog>(dialog => Login(dialog, login, ""));
            Modal.Next<PasswordDialog>(dialog => { dialog.Controls["passwordTextBox"].Text = "titok1"; ((Button)dialog.Controls["OkBtn"]).PerformClick(); });
            frame = new PartnerFrame();
            frame.Show();
            Until(() => frame.IsDisposed || StatusText("User") != null);

            StringAssert.Contains(LocalText.UserNeedPassword, Modal.AllMessages);
            Assert.AreEqual("titok1", TestDb.Scalar("SELECT Password FROM ContoUser WHERE LoginName = @l", "@l", login));
            Assert.AreEqual(login, StatusText("User"));
        }

        [Test]
        public void UnreachableDatabaseClosesTheProgram()
        {
            ConnectionStringSettings settings = ConfigurationManager.ConnectionStrings["Partner"];
            string connectionString = settings.ConnectionString;
            // ConfigurationElement keeps a non-public bool flag that makes loaded settings
            // read-only; it is found by type and by "readonly" in its name, then cleared.
            FieldInfo readOnly = typeof(ConfigurationElement).GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                .First(f => f.FieldType == typeof(bool) && f.Name.ToLower().Contains("readonly"));
            readOnly.SetValue(settings, false);
            // Port 1 on the loopback address with a 2-second timeout, so the connection fails
            // quickly.
            settings.ConnectionString = "Data Source=127.0.0.1,1;Initial Catalog=conto;User ID=x;Password=x;Encrypt=False;Connect Timeout=2";
            try
            {
                frame = new PartnerFrame();
                frame.Show();
                Until(() => frame.IsDisposed || !frame.Visible);
                Assert.AreEqual(DialogResult.Abort, frame.Tag);
            }
            finally
            {
                // Restores the connection string even if the assertions fail.
                settings.ConnectionString = connectionString;
            }
        }

        [Test]
        public void TodoPanelClosesTodosByEventsMovesRepeatingOnesAndOpensTheirRecords()
        {
            TestDb.EnsurePartnerTables();
            int partnerId = TestDb.NewPartner("Teendő " + Guid.NewGuid().ToString("N").Substring(0, 8));
            int cobra = Convert.ToInt32(TestDb.Scalar("SELECT Id FROM ContoUser WHERE LoginName = 'cobra'"));
            // First day of last month, so the repeating to-do is already overdue.
            DateTime monthly = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(-1);
            int oneOff = NewTodo(partnerId, cobra, DateTime.Today, null);
            // Period type 3 with DayOfPeriod 1 (from NewTodo); recording an event must move it one
            // month ahead.
            int repeating = NewTodo(partnerId, cobra, monthly, 3);
            // A user first by name: the to-do dialog must still show and keep the to-do's own.
            TestDb.Exec("INSERT INTO ContoUser (LoginName, FullName, IsLocked, LoginTryCount, ConfirmExit) VALUES (@l, @l, 0, 0, 0)", "@l", "A" + Guid.NewGuid().ToString("N"));
            Start("cobra", "cobra");

            // The one-off to-do has no event yet, so opening its event only shows a message.
            Select(oneOff);
            Click("eventOpenBtn");
            Assert.AreEqual("A teendőhöz nem tartozik esemény", Modal.AllMessages);
            // Queued after the click because that button showed a message, not a dialog; the to-do
            // opens read-only.
            Modal.Next<PartnerTodoDialog>(dialog => { Assert.IsTrue(dialog.ReadOnly); dialog.Close(); });
            Click("todoOpenBtn");
            Modal.Next<SimplePartnerDialog>(dialog => dialog.Close());
            Click("partnerOpenBtn");
            // Fails if either queued dialog did not appear.
            Modal.Reset();

            // Cancelling the event dialog records nothing, so the deadline may not be moved.
            Modal.Next<PartnerEventDialog>(dialog => dialog.CancelBtn.PerformClick());
            Click("closeNewDealineBtn");
            Assert.AreEqual("Esemény rögzítése nélkül határidő nem módosítható!", Modal.AllMessages);

            // Recording an event closes a one-off to-do and links exactly one event. Its TypeId
            // stays null because the type combo was left empty.
            RecordEvent(oneOff, "todoEventBtn");
            Assert.AreEqual(true, TestDb.Scalar("SELECT IsClosed FROM PartnerTodo WHERE Id = @id", "@id", oneOff));
            Assert.AreEqual(1, Convert.ToInt32(TestDb.Scalar("SELECT COUNT(*) FROM PartnerTodoEvent WHERE PartnerTodoId = @id", "@id", oneOff)));
            Assert.AreEqual(DBNull.Value, TestDb.Scalar("SELECT TypeId FROM PartnerEvent WHERE Id = (SELECT PartnerEventId FROM PartnerTodoEvent WHERE PartnerTodoId = @id)", "@id", oneOff));
            CollectionAssert.DoesNotContain(TodoIds(), oneOff);

            // The repeating to-do stays open, and its deadline moves one month ahead instead.
            RecordEvent(repeating, "todoEventBtn");
            Assert.AreEqual(false, TestDb.Scalar("SELECT IsClosed FROM PartnerTodo WHERE Id = @id", "@id", repeating));
            Assert.AreEqual(monthly.AddMonths(1), TestDb.Scalar("SELECT DeadLine FROM PartnerTodo WHERE Id = @id", "@id", repeating));

            // This button also opens the to-do dialog after the event. It must show the to-do's
            // own user even though another user now sorts first by name, and it saves the new
            // deadline.
            RecordEvent(repeating, "closeNewDealineBtn", dialog =>
            {
                Assert.AreEqual(ContoUser.FullName, Control("userCombo", dialog).Text);
                ((DateTimePicker)Control("deadLinePicker", dialog)).Value = DateTime.Today.AddDays(9);
                dialog.OkBtn.PerformClick();
            });
            Assert.AreEqual(DateTime.Today.AddDays(9), TestDb.Scalar("SELECT DeadLine FROM PartnerTodo WHERE Id = @id", "@id", repeating));
            Assert.AreEqual(cobra, TestDb.Scalar("SELECT ContoUserId FROM PartnerTodo WHERE Id = @id", "@id", repeating));
        }

        [Test]
        public void EveryMenuItemOpensItsWindow()
        {
            Start("cobra", "cobra");
            Modal.Reset();
            var opened = new List<string>();
            // Polls every 50 ms and cancels any modal form, recording its type name, because a
            // modal dialog would otherwise block PerformClick.
            Timer closer = new Timer { Interval = 50 };
            closer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    opened.Add(form.GetType().Name);
                    form.DialogResult = DialogResult.Cancel;
                }
            };
            closer.Start();
            string[] items = { "CRMBtn", "PartnerMiniBrowserBtn", "PartnerSimpleBrowserBtn", "ParttnerDataMiningBtn", "BusenessCardBtn",
                "ContactBrowserBtn", "DataMiningBtn", "customerServiceBtn", "partnerSummaryBtn", "userSummaryBtn", "MarketingEmailBtn",
                "MarketingSmsBtn", "packageBtn", "ReportBrowserBtn", "EmailTemplateBtn", "EmailAddressBookBtn", "SmsTemplateBtn",
                "SmsAddressBookBtn", "PartnerTextImportBtn", "IdentifierBtn", "PartnerCategoryBtn", "PartnerChannelBtn", "UserChannelBtn",
                "ProgramSettingsBtn", "CustomerSettinsBtn", "SmtpSettingsBtn", "ExtraDataBtn", "GeneralSettingsBtn", "DatabaseSettingsBtn",
                "PaswordModifingBtn", "AboutBtn", "docuMenuBtn", "LicenceCheckingBtn", "OpenErrorLogBtn" };
            foreach (string item in items)
            {
                // A snapshot, so the forms a click opened without blocking can be told apart and
                // disposed.
                List<Form> before = Application.OpenForms.Cast<Form>().ToList();
                opened.Clear();
                Field<ToolStripItem>(item).PerformClick();
                Modal.Pump(150);
                List<Form> shown = Application.OpenForms.Cast<Form>().Except(before).ToList();
                // A modal form seen by the timer or a new modeless form both count as an opened
                // window.
                Assert.IsTrue(opened.Count + shown.Count > 0, item + " opened no window");
                shown.ForEach(form => form.Dispose());
            }
            closer.Stop();
            // At least one item reports the demo mode.
            StringAssert.Contains("demó módban", Modal.AllMessages);

            Modal.Reset();
            Field<ToolStripItem>("newCustomerServiceBtn").PerformClick();
            StringAssert.Contains("Demo módban több tétel nem rögzíthető", Modal.AllMessages);

            bool confirmExit = ContoUser.ConfirmExit;
            Field<ToolStripItem>("ConfirmExitBtn").PerformClick();
            Assert.AreEqual(!confirmExit, ContoUser.ConfirmExit);
            Assert.AreEqual(!confirmExit, TestDb.Scalar("SELECT ConfirmExit FROM ContoUser WHERE LoginName = 'cobra'"));
            // Clicked a second time to restore the user's original setting.
            Field<ToolStripItem>("ConfirmExitBtn").PerformClick();

            // Makes sure the log file exists, so deleting it can be checked.
            File.AppendAllText(CApplicationContext.LogFileName, "hiba");
            // Answers Yes to the delete confirmation.
            Modal.Answer(DialogResult.Yes);
            Field<ToolStripItem>("DeleteErrorLogBtn").PerformClick();
            Assert.IsFalse(File.Exists(CApplicationContext.LogFileName));

            Field<ToolStripItem>("Exit").PerformClick();
            // Exit without confirmation closes the frame at once.
            Assert.IsTrue(frame.IsDisposed || !frame.Visible);
        }

        [Test]
        public void ExitAsksWhenTheUserWantsItNoKeepsTheProgramYesClosesIt()
        {
            // Turns on exit confirmation for this user; the finally block turns it off again.
            TestDb.Exec("UPDATE ContoUser SET ConfirmExit = 1 WHERE LoginName = 'cobra'");
            try
            {
                Start("cobra", "cobra");
                // The first exit question gets No and the next one Yes.
                Modal.Answer(DialogResult.No, DialogResult.Yes);
                Field<ToolStripItem>("Exit").PerformClick();
                Assert.IsTrue(frame.Visible);
                frame.Close();
                Assert.IsTrue(frame.IsDisposed || !frame.Visible);
                // The question was asked twice: once by the Exit item, once by closing the frame.
                Assert.AreEqual("Valóban kilép a programból?\nValóban kilép a programból?", Modal.AllMessages);
            }
            finally
            {
                TestDb.Exec("UPDATE ContoUser SET ConfirmExit = 0 WHERE LoginName = 'cobra'");
            }
        }

        [Test]
        public void AnErrorAWindowLetsThroughIsShownAndLoggedAndTheProgramGoesOn()
        {
            // Empty log, so the check at the end sees only this run's entries.
            File.Delete(CApplicationContext.LogFileName);
            Modal.Reset();
            Modal.Next<LoginDialog>(dialog => Login(dialog, "cobra", "cobra"));
            // Here the program's own entry point creates the frame, which reaches the test through
            // Modal.Next.
            Modal.Next<PartnerFrame>(main =>
            {
                frame = main;
                Until(() => StatusText("User") != null);
                Field<ToolStripItem>("DataMiningBtn").PerformClick();
                Assert.IsTrue(frame.Visible);
                Field<ToolStripItem>("Exit").PerformClick();
            });
            Modal.Next<ContactPartnerSearchBrowser>(browser =>
            {
                ToolStrip tools = (ToolStrip)Control("browserToolStrip", browser);
                // Clicks the browser's Open button, which throws a NullReferenceException; the
                // assertions at the end expect it to be shown and logged while the browser stays
                // open.
                Modal.Click(tools, tools.Items["OpenButton"].Bounds.Location + new Size(5, 5));
                Assert.IsTrue(browser.Visible);
                browser.Close();
            });
            // Without a handler Mono closes every window from inside the dialog and the loop runs on: quit it then.
            Timer ended = new Timer { Interval = 500 };
            ended.Tick += delegate
            {
                // Waits while any PartnerFrame is still open.
                if (Application.OpenForms.OfType<PartnerFrame>().Any()) return;
                // Clears the main form of Mono's current application context through its
                // non-public MWFThread, so ExitThread can end the loop.
                object thread = typeof(Application).GetNestedType("MWFThread", BindingFlags.NonPublic).GetProperty("Current").GetValue(null, null);
                ((ApplicationContext)thread.GetType().GetProperty("Context").GetValue(thread, null)).MainForm = null;
                Application.ExitThread();
            };
            ended.Start();
            // Runs the program's Main, which blocks in its message loop until the timer ends it.
            try { typeof(PartnerFrame).Assembly.EntryPoint.Invoke(null, null); }
            finally { ended.Dispose(); }
            StringAssert.StartsWith("Object reference not set to an instance of an object", Modal.AllMessages);
            // The handler logs the exception type to the log file.
            StringAssert.Contains("NullReferenceException", File.ReadAllText(CApplicationContext.LogFileName));
        }

        void Start(string login, string password)
        {
            Modal.Reset();
            Modal.Next<LoginDialog>(dialog => Login(dialog, login, password));
            frame = new PartnerFrame();
            frame.Show();
            // && binds tighter than ||: either the frame is gone, or the user, the grid data and
            // the absence of modal forms all hold.
            Until(() => frame.IsDisposed || StatusText("User") != null && Field<DataGridView>("Browser").DataSource != null && !Application.OpenForms.Cast<Form>().Any(f => f.Modal));
        }

        static void Login(Form dialog, string login, string password)
        {
            dialog.Controls["loginTextBox"].Text = login;
            dialog.Controls["passwordTextBox"].Text = password;
            ((Button)dialog.Controls["OkBtn"]).PerformClick();
        }

        void RecordEvent(int todoId, string button, Action<PartnerTodoDialog> newDeadLine = null)
        {
            // Selects the to-do, then queues the event dialog answer, and the new-deadline action
            // after it because that dialog opens second.
            Select(todoId);
            Modal.Next<PartnerEventDialog>(dialog =>
            {
                // The event type starts empty, so the recorded event has no type.
                Assert.AreEqual("", Control("typeCombo", dialog).Text);
                Control("nameTextBox", dialog).Text = "Hívás";
                dialog.OkBtn.PerformClick();
            });
            if (newDeadLine != null) Modal.Next(newDeadLine);
            Click(button);
            // Fails if a queued dialog did not appear.
            Modal.Reset();
        }

        void Click(string button)
        {
            Field<ToolStripItem>(button).PerformClick();
            // Gives the click 50 ms of message pumping.
            Modal.Pump(50);
        }

        void Select(int todoId)
        {
            DataGridView grid = Field<DataGridView>("Browser");
            // First throws if the id is not in the grid.
            DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().First(r => (int)r.Cells[Field<DataGridViewColumn>("idColumn").Index].Value == todoId);
            // The first visible cell, since setting CurrentCell to a hidden cell throws and the id
            // column may be hidden.
            grid.CurrentCell = row.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
        }

        List<int> TodoIds()
        {
            int column = Field<DataGridViewColumn>("idColumn").Index;
            return Field<DataGridView>("Browser").Rows.Cast<DataGridViewRow>().Select(r => (int)r.Cells[column].Value).ToList();
        }

        Cobra.Custom.CBrowserGrid Browser()
        {
            return Field<Cobra.Custom.CBrowserGrid>("Browser");
        }

        string StatusText(string name)
        {
            // Searches every status strip item of the frame by name; null means the item does not
            // exist yet.
            ToolStripItem item = frame.Controls.OfType<StatusStrip>().SelectMany(s => s.Items.Cast<ToolStripItem>()).FirstOrDefault(i => i.Name == name);
            return item == null ? null : item.Text;
        }

        T Field<T>(string name)
        {
            // The field is looked up on PartnerFrame and read from the current frame.
            return (T)typeof(PartnerFrame).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(frame);
        }

        static Control Control(string name, Form form)
        {
            // A recursive search that takes the first match; a missing name throws on the empty
            // array.
            return form.Controls.Find(name, true)[0];
        }

        static void Until(Func<bool> condition)
        {
            // Stops after 20 seconds without failing, so a timeout shows up in the caller's
            // assertions.
            DateTime end = DateTime.Now.AddSeconds(20);
            while (!condition() && DateTime.Now < end) Modal.Pump(50);
        }

        static int NewTodo(int partnerId, int userId, DateTime deadLine, int? periodType)
        {
            // DayOfPeriod is the deadline's day for repeating to-dos and null otherwise;
            // SCOPE_IDENTITY returns the new id.
            return Convert.ToInt32(TestDb.Scalar("INSERT INTO PartnerTodo (PartnerId, ContoUserId, Todo, DeadLine, PeriodType, DayOfPeriod, IsClosed) " +
                "VALUES (@p, @u, 'Visszahívás', @d, @t, @day, 0); SELECT SCOPE_IDENTITY()",
                "@p", partnerId, "@u", userId, "@d", deadLine, "@t", periodType, "@day", periodType == null ? (object)null : deadLine.Day));
        }
    }
}
