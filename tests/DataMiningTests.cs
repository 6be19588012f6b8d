/*
 * Tests drive the partner data-mining browser through its own controls. Each test seeds partners
 * whose names carry a unique prefix, opens the browser as a modeless window and sets filter
 * controls found by name. It then refreshes the grid and compares the listed names. Windows the
 * browser opens modally, such as the partner window and the change-log window, are handled by
 * actions queued with Modal.Next before the call that opens them, because that call blocks until
 * the window closes. SetUp and TearDown both reset Modal and log in with no user.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using Cobra.Base;
using Cobra.Conto.Login;
using Cobra.Conto.Partner;
using Cobra.Custom;
using Cobra.Util;
using NUnit.Framework;

namespace Partner.Tests
{
    /// <summary>The partner data mining browser (Partner adatok › Partner adatok (adatbányászat)), opened as the menu does.</summary>
    [TestFixture]
    public class DataMiningTests
    {
        /// <summary>
        /// Eight hex characters of a fresh GUID. Each partner name is this prefix plus a space, so
        /// Names can strip 9 characters and the assertions compare only the words after it.
        /// </summary>
        string g;

        [SetUp]
        public void SetUp()
        {
            // Resetting first makes CMessageBox answer OK without showing, and drops any queue
            // left by another fixture.
            Modal.Reset();
            ContoUser.Login();   // logged out: no saved filters
            g = Guid.NewGuid().ToString("N").Substring(0, 8);
        }

        [TearDown]
        public void TearDown()
        {
            // The open forms are copied into a list before closing, because each Close removes a
            // form from Application.OpenForms while it is being enumerated.
            foreach (Form form in new List<Form>(OpenForms())) form.Close();
            ContoUser.Login();
            // Reset runs last so that a queued action that failed, or whose window never appeared,
            // fails this test rather than the next one.
            Modal.Reset();
        }

        [Test]
        public void FiltersListMatchingPartnersSortedByName()
        {
            int buyer = CategoryId("Vevő"), supplier = CategoryId("Szállító"), code = ClientNoId("Vevőkód");
            // Only Citrom gets a client number. Barack is given category 0, which NewPartner
            // treats as no category.
            int citrom = NewPartner(g + " Citrom", "HU", "Szeged, Fő utca 1", supplier, "V" + g);
            NewPartner(g + " Alma", "AT", "Wien, Ring 2", buyer, null);
            NewPartner(g + " Barack", "HU", "Debrecen, Piac utca 3", 0, null);
            NewPartner(g + " Dinnye", "HU", "Pécs", CategoryId("Érdeklődő"), null);
            DataMiningBrowser browser = Open();
            Edit(browser, "nameFilterEdit").Text = g;
            CollectionAssert.AreEqual(new[] { "Alma", "Barack", "Citrom", "Dinnye" }, Refresh(browser));
            // The client-number value column stays hidden while no client-number type is chosen.
            Assert.IsFalse(Grid(browser).Columns["clientNoValueColumn"].Visible);

            PickCategory(browser, "Vevő");
            Assert.AreEqual("", PickCategory(browser, Category(browser).NewRowIndex, "Szállító"), "a new row's drop-down opens on no category");
            // Two category rows, Vevő and Szállító, match partners in either category: Alma is
            // Vevő and Citrom is Szállító.
            CollectionAssert.AreEqual(new[] { "Alma", "Citrom" }, Refresh(browser));
            Assert.AreEqual("Vevő", PickCategory(browser, 0, "Érdeklődő"), "the drop-down opens on the cell's own category");
            // Changing row 0 from Vevő to Érdeklődő swaps Alma for Dinnye, while Citrom still
            // matches row 1.
            CollectionAssert.AreEqual(new[] { "Citrom", "Dinnye" }, Refresh(browser));

            Combo(browser, "clientNoTypeCombo").SelectedValue = code;
            Edit(browser, "clientNoFilterEdit").Text = "V" + g;
            // Choosing a client-number type and a value narrows the list to Citrom, the only
            // partner with a client number.
            CollectionAssert.AreEqual(new[] { "Citrom" }, Refresh(browser));
            DataGridViewColumn column = Grid(browser).Columns["clientNoValueColumn"];
            Assert.IsTrue(column.Visible);
            Assert.AreEqual("Vevőkód", column.HeaderText);
            Assert.AreEqual("V" + g, Grid(browser).Rows[0].Cells[column.Index].Value);

            Category(browser).Rows.Clear();
            Category(browser).CurrentCell = Category(browser).Rows[0].Cells[0];
            Category(browser).BeginEdit(true);
            Category(browser).EndEdit();
            // Clearing leaves just the new row. Entering and leaving its cell without a pick adds
            // an empty row, so RowCount becomes 2, and that row filters nothing.
            Assert.AreEqual(2, Category(browser).RowCount, "a row left with no pick stays, and is no filter");
            Edit(browser, "clientNoFilterEdit").Text = "";
            Combo(browser, "countryFilterCombo").SelectedValue = "HU";
            ((FComboBox)Find(browser, "addressFilterTypeCombo")).FilterType = SqlFilter.Value.Contains;
            Edit(browser, "addressFilterEdit").Text = "Piac";
            // Country HU together with an address containing "Piac" leaves Barack: Alma is in AT,
            // and Citrom's and Dinnye's addresses lack "Piac".
            CollectionAssert.AreEqual(new[] { "Barack" }, Refresh(browser));

            // Gives Citrom's head office (department 1) a channel value, which the communication
            // filter then matches.
            TestDb.Exec("INSERT INTO DepartmentChannel (PartnerId, DepartmentId, ChannelId, Value) VALUES (@p, 1, 1, @v)", "@p", citrom, "@v", "info@" + g);
            Edit(browser, "addressFilterEdit").Text = "";
            Edit(browser, "communicationFilterEdit").Text = "info@" + g;
            CollectionAssert.AreEqual(new[] { "Citrom" }, Refresh(browser));
        }

        [Test]
        public void SavedPartnerIsReloadedAndReselected()
        {
            int id = NewPartner(g + " Alma", "HU", "Szeged", 0, null);
            NewPartner(g + " Barack", "HU", "Szeged", 0, null);
            DataMiningBrowser browser = Open();
            Edit(browser, "nameFilterEdit").Text = g;
            Refresh(browser);
            OpenPartner(browser, g + " Zebra", "saveButton");

            Assert.AreEqual(g + " Zebra", TestDb.Scalar("SELECT Name FROM Partner WHERE Id = @id", "@id", id));
            // After the save the list is reloaded and re-sorted, so the renamed Alma now comes
            // after Barack.
            CollectionAssert.AreEqual(new[] { "Barack", "Zebra" }, Names(browser));
            Assert.AreEqual(id, browser.PartnerId);
            Assert.AreEqual(RecResults.RecSave, browser.RecResult);
        }

        [Test]
        public void NewPartnerFromEmptyListIsSelected()
        {
            DataMiningBrowser browser = Open();
            Edit(browser, "nameFilterEdit").Text = g;
            // The list is empty, yet activating the grid still opens the partner window, here for
            // a new partner.
            CollectionAssert.IsEmpty(Refresh(browser));
            OpenPartner(browser, g + " Alma", "saveButton");

            CollectionAssert.AreEqual(new[] { "Alma" }, Names(browser));
            Assert.AreEqual(RecResults.RecNew, browser.RecResult);
            Assert.AreEqual(TestDb.Scalar("SELECT Id FROM Partner WHERE Name = @n", "@n", g + " Alma"), browser.PartnerId);
            // The new partner's name is logged against its avatar with no old value.
            Assert.AreEqual(g + " Alma", TestDb.Scalar("SELECT l.NewValue FROM ChangeLog l INNER JOIN Partner p ON p.AvatarId = l.RecordId " +
                "WHERE p.Name = @n AND l.ColumnName = 'Name' AND l.OldValue IS NULL", "@n", g + " Alma"), "the new partner's change-log entry");
        }

        [Test]
        public void AutoFillSelectsThePresetPartnersDepartment()
        {
            NewPartner(g + " Alma", "HU", g + " Szeged", 0, null);
            int id = NewPartner(g + " Barack", "HU", g + " Szeged", 0, null);
            // Barack gets a second department, id 2, whose address also contains the prefix, so
            // the address filter matches it as well as both head offices.
            TestDb.Exec("INSERT INTO Department (PartnerId, Id, Name, RealAddrInherited, PostAddrInherited, PostAddrReal, RealCountryId, RealAddress) " +
                "VALUES (@p, 2, N'Telephely', 0, 0, 1, N'HU', @r)", "@p", id, "@r", g + " Pécs");
            DataMiningBrowser browser = new DataMiningBrowser { AutoFill = true, AddressFilter = g, PartnerId = id, DepartmentId = 2 };
            browser.SafeShow();
            // The window is shown modeless, so the message loop is pumped to let it load and fill
            // the list before the selection is read.
            Modal.Pump();
            CollectionAssert.AreEqual(new[] { id, 2 }, new[] { browser.PartnerId, browser.DepartmentId });
        }

        [Test]
        public void DeletedPartnerLeavesTheList()
        {
            NewPartner(g + " Alma", "HU", "Szeged", 0, null);
            int id = NewPartner(g + " Barack", "HU", "Szeged", 0, null);
            DataMiningBrowser browser = Open();
            Edit(browser, "nameFilterEdit").Text = g;
            Refresh(browser);
            // Row 1 is Barack in name order; it is made current so that activation opens it.
            Grid(browser).CurrentCell = Grid(browser).Rows[1].Cells[0];
            // A null name leaves the name field untouched; only the delete button is pressed.
            OpenPartner(browser, null, "deleteButton");

            CollectionAssert.AreEqual(new[] { "Alma" }, Names(browser));
            Assert.IsNull(TestDb.Scalar("SELECT Name FROM Partner WHERE Id = @id", "@id", id));
        }

        [Test]
        public void FiltersAreSavedOnCloseAndRestoredOnOpen()
        {
            // Form settings are stored per user, so this test logs in as a user of its own. The
            // Assert checks that Login returns 0 for it.
            TestDb.Exec("INSERT INTO ContoUser (LoginName, FullName, Password, IsLocked, LoginTryCount, ConfirmExit) VALUES (@l, @l, 'x', 0, 0, 0)", "@l", g);
            Assert.AreEqual(0, ContoUser.Login(g, "x"));
            NewPartner(g + " Alma", "AT", "Ring 2", 0, "V" + g);
            NewPartner(g + " Barack", "HU", "Ring 2", 0, null);
            NewPartner(g + " Citrom", "AT", "Ring 3", 0, null);
            DataMiningBrowser browser = Open();
            Edit(browser, "nameFilterEdit").Text = g;
            Pick(Combo(browser, "clientNoTypeCombo"), "Vevőkód");
            Pick(Combo(browser, "clientNoFilterTypeCombo"), "Tartalmazza");
            Edit(browser, "clientNoFilterEdit").Text = g;
            Combo(browser, "countryFilterCombo").SelectedValue = "AT";
            Edit(browser, "addressFilterEdit").Text = "Ring";
            // Closing the browser stores its filters as XML in ContoUserFormSetting under the
            // logged-in user.
            browser.Close();
            StringAssert.Contains("<Name>" + g + "</Name>", (string)TestDb.Scalar(
                "SELECT Value FROM ContoUserFormSetting WHERE ContoUserId = @u AND FormName = 'DataMiningBrowser'", "@u", ContoUser.Id));

            browser = Open();
            Assert.AreEqual(g, Edit(browser, "nameFilterEdit").Text);
            Assert.AreEqual("AT", Combo(browser, "countryFilterCombo").SelectedValue);
            Assert.AreEqual("Ring", Edit(browser, "addressFilterEdit").Text);
            // Only Alma passes the restored filters: Barack is in HU, and Citrom is in AT with a
            // "Ring" address but has no client number containing the prefix.
            CollectionAssert.AreEqual(new[] { "Alma" }, Names(browser));
        }

        [Test]
        public void RenameInPartnerWindowShowsInChangeLog()
        {
            NewPartner(g + " Alma", "HU", "Szeged", 0, null);
            DataMiningBrowser browser = Open();
            Edit(browser, "nameFilterEdit").Text = g;
            Refresh(browser);
            OpenPartner(browser, g + " Zebra", "saveButton");
            List<string> rows = new List<string>();
            // The browser is itself an open, visible Form. This no-op action marks it handled, so
            // the Form action after it matches only the log window.
            Modal.Next<DataMiningBrowser>(form => { });   // the browser itself is not the log window
            Modal.Next<Form>(form =>
            {
                foreach (DataGridViewRow row in ((DataGridView)form.Controls["logGrid"]).Rows)
                    rows.Add(row.Cells["Mező"].Value + ": " + row.Cells["Régi érték"].Value + " > " + row.Cells["Új érték"].Value);
                form.Close();
            });
            // formManager is a non-public field of BrowserBase, read by reflection to reach
            // PerformChangeLog, which shows the log window.
            FormManager manager = (FormManager)typeof(BrowserBase).GetField("formManager", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(browser);
            manager.PerformChangeLog(browser);
            CollectionAssert.AreEqual(new[] { "Name: " + g + " Alma > " + g + " Zebra" }, rows);
        }

        static DataMiningBrowser Open()
        {
            DataMiningBrowser browser = new DataMiningBrowser();
            browser.SafeShow();
            // Pumping lets the modeless window finish loading before a test touches its controls.
            Modal.Pump();
            return browser;
        }

        /// <summary>Opens the current partner (Enter) and in the partner window sets the name and presses the button.</summary>
        static void OpenPartner(DataMiningBrowser browser, string name, string button)
        {
            // The action is queued first, because PerformActivate opens the partner window modally
            // and does not return until that window closes.
            Modal.Next<PartnerDialogHandler.PartnerForm>(form =>
            {
                if (name != null) form.Controls["nameEdit"].Text = name;
                ((Button)form.Controls[button]).PerformClick();
            });
            Grid(browser).PerformActivate();
        }

        /// <summary>Picks the category in the category grid's new row.</summary>
        static void PickCategory(DataMiningBrowser browser, string name)
        {
            PickCategory(browser, Category(browser).NewRowIndex, name);
        }

        /// <summary>Picks the category in a row of the category grid as a user does: into the cell, choose in its combo,
        /// Enter; gives the item the combo opened on.</summary>
        static string PickCategory(DataMiningBrowser browser, int row, string name)
        {
            DataGridView grid = Category(browser);
            grid.CurrentCell = grid.Rows[row].Cells[0];
            grid.BeginEdit(true);
            ComboBox combo = (ComboBox)grid.EditingControl;
            // The editor's text before picking is the item the drop-down opened on; it is returned
            // for the caller's assertions.
            string opened = combo.Text;
            Pick(combo, name);
            // EndEdit returns false when the cell cannot be committed, so the pick is checked to
            // be accepted.
            Assert.IsTrue(grid.EndEdit(), "the cell can be left");
            return opened;
        }

        static string[] Refresh(DataMiningBrowser browser)
        {
            // PerformRefresh reloads the grid with the current filter values.
            Grid(browser).PerformRefresh();
            return Names(browser);
        }

        /// <summary>The listed partner names without the test's prefix, in grid order.</summary>
        static string[] Names(DataMiningBrowser browser)
        {
            List<string> names = new List<string>();
            foreach (DataGridViewRow row in Grid(browser).Rows)
                names.Add(((string)row.Cells["partnerNameColumn"].Value).Substring(9));
            return names.ToArray();
        }

        static void Pick(ComboBox combo, string text) { combo.SelectedIndex = combo.FindStringExact(text); }
        /// <summary>
        /// Find searches nested controls and takes the first match; indexing throws when no control
        /// has the name.
        /// </summary>
        static Control Find(Form form, string name) { return form.Controls.Find(name, true)[0]; }
        static TextEdit Edit(Form form, string name) { return (TextEdit)Find(form, name); }
        static ComboBox Combo(Form form, string name) { return (ComboBox)Find(form, name); }
        static CBrowserGrid Grid(Form form) { return (CBrowserGrid)Find(form, "Browser"); }
        static DataGridView Category(Form form) { return (DataGridView)Find(form, "categoryGrid"); }

        static int CategoryId(string name) { return (int)TestDb.Scalar("SELECT Id FROM Category WHERE Name = @n AND TableTypeId = 97", "@n", name); }
        static int ClientNoId(string name) { return (int)TestDb.Scalar("SELECT Id FROM ClientNo WHERE Name = @n", "@n", name); }

        /// <summary>A partner with its head office (country, address), an optional category and 'Vevőkód' client number.</summary>
        static int NewPartner(string name, string country, string address, int categoryId, string code)
        {
            int avatar;
            // Returns the partner id and, through avatar, the avatar id that category rows are
            // keyed on.
            int id = TestDb.NewPartner(name, out avatar);
            // Every partner gets department 1 as its head office, carrying the country and address
            // the filters test.
            TestDb.Exec("INSERT INTO Department (PartnerId, Id, Name, RealAddrInherited, PostAddrInherited, PostAddrReal, RealCountryId, RealAddress) " +
                "VALUES (@p, 1, N'Székhely', 0, 0, 1, @c, @r)", "@p", id, "@c", country, "@r", address);
            if (categoryId != 0)
                TestDb.Exec("INSERT INTO AvatarCategory (AvatarId, CategoryId) VALUES (@a, @c)", "@a", avatar, "@c", categoryId);
            if (code != null)
                TestDb.Exec("INSERT INTO PartnerClientNo (PartnerId, ClientNoId, Value) VALUES (@p, @c, @v)", "@p", id, "@c", ClientNoId("Vevőkód"), "@v", code);
            return id;
        }

        static IEnumerable<Form> OpenForms()
        {
            // Yields lazily from the live collection, so callers that close forms must copy the
            // sequence first, as TearDown does.
            foreach (Form form in Application.OpenForms) yield return form;
        }
    }
}
