/*
 * Tests the CRM dialog by showing it without a modal loop, filtering its partner list down to
 * names that begin with a per-test tag, and reading its private grids through reflection. Partner
 * seeds a partner with a head-office department and an optional category. Names refreshes and
 * reads the list, Click raises a cell click on a partner's row, and Column selects the tab that
 * holds a grid before reading one of its columns. Each test seeds rows, refreshes, and compares
 * what the grids, labels and list views show.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Cobra.Conto.Partner;
using Cobra.Custom;
using Cobra.Util;
using NUnit.Framework;

namespace Partner.Tests
{
    /// <summary>Issue 7: the CRM dialog's partner list, its detail tabs and opening a partner.</summary>
    [TestFixture]
    public class CrmDialogTests
    {
        CRMDialog dialog;
        /// <summary>
        /// A fresh prefix per test keeps partners from earlier runs or other tests out of the
        /// BeginsWith name filter.
        /// </summary>
        string tag;

        /// <summary>
        /// Runs once per fixture, before any partner rows are inserted.
        /// </summary>
        [TestFixtureSetUp]
        public void Tables()
        {
            TestDb.EnsurePartnerTables();
        }

        [SetUp]
        public void Open()
        {
            Modal.Reset();
            tag = "CRM" + Guid.NewGuid().ToString("N").Substring(0, 10);
            dialog = new CRMDialog();
            // Show rather than ShowDialog keeps the dialog open while the test sets filters and
            // reads controls.
            dialog.Show();
            Get<TextEdit>("nameFilterEdit").Text = tag;
            // With BeginsWith, a name that starts with the tag passes, while one with the tag
            // after other text does not.
            Get<FComboBox>("nameFilterTypeCombo").FilterType = SqlFilter.Value.BeginsWith;
        }

        [TearDown]
        public void Close()
        {
            // Closing, disposing and resetting Modal keep one test's dialog and queued handlers
            // from reaching the next test.
            dialog.Close();
            dialog.Dispose();
            Modal.Reset();
        }

        T Get<T>(string field)
        {
            // Reads a private instance field of CRMDialog by name; a misspelt name makes GetField
            // return null, so the call fails with NullReferenceException.
            return (T)typeof(CRMDialog).GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog);
        }

        /// <summary>The values (or the shown texts) of the grid's column with that DataPropertyName, row by row, read with its tab shown.</summary>
        string[] Column(string grid, string property, bool shown = false)
        {
            CBrowserGrid browser = Get<CBrowserGrid>(grid);
            // Walks up from the grid and selects every enclosing TabPage, so grids inside nested
            // tab controls become visible too.
            for (Control c = browser; c != null; c = c.Parent)
                if (c is TabPage) ((TabControl)c.Parent).SelectedTab = (TabPage)c;
            // Pumping lets the tab change and the grid's loading run before the cells are read.
            Modal.Pump(20);
            // First throws when no column is bound to the property, which fails the test at once.
            int index = browser.Columns.Cast<DataGridViewColumn>().First(c => c.DataPropertyName == property).Index;
            // Convert.ToString turns a null cell into an empty string, so empty cells compare as
            // "".
            return browser.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(shown ? r.Cells[index].FormattedValue : r.Cells[index].Value)).ToArray();
        }

        string[] Names()
        {
            // The refresh applies the filters now in the text boxes and combos before the names
            // are read.
            Get<CBrowserGrid>("Browser").PerformRefresh();
            return Column("Browser", "PartnerName");
        }

        void Click(int partnerId)
        {
            CBrowserGrid browser = Get<CBrowserGrid>("Browser");
            // The row index comes from the text of the PartnerId column; an id that is not in the
            // list gives -1.
            int row = Array.IndexOf(Column("Browser", "PartnerId"), partnerId.ToString());
            // OnCellClick is protected on DataGridView, so reflection raises the CellClick event
            // for the row's first cell, as a mouse click there would.
            typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(browser, new object[] { new DataGridViewCellEventArgs(0, row) });
        }

        static int Id(string sql, params object[] pairs)
        {
            // SCOPE_IDENTITY runs in the same batch as the insert, so it returns that insert's
            // identity.
            return Convert.ToInt32(TestDb.Scalar(sql + "; SELECT SCOPE_IDENTITY()", pairs));
        }

        /// <summary>A partner with its head office address and, when given, a category (conto.sql: 1 Vevő, 2 Szállító).</summary>
        static int Partner(string name, string address, int categoryId, out int avatar)
        {
            int id = TestDb.NewPartner(name, out avatar);
            // Department 1 holds the address that the address filter and the address label read.
            TestDb.Exec("INSERT INTO Department (PartnerId, Id, Name, RealAddrInherited, PostAddrInherited, PostAddrReal, RealAddress) " +
                "VALUES (@P, 1, N'Székhely', 0, 0, 1, @Address)", "@P", id, "@Address", address);
            // A categoryId of 0 or less adds no category.
            if (categoryId > 0) TestDb.Exec("INSERT INTO AvatarCategory (AvatarId, CategoryId) VALUES (@A, @C)", "@A", avatar, "@C", categoryId);
            return id;
        }

        [Test]
        public void RefreshFiltersByNameAddressAndCategory()
        {
            int avatar;
            // Of the four partners, the three that start with the tag pass the name filter, and
            // the last, with the tag after other text, never does.
            Partner(tag + " Alfa", "6720 Szeged, Fő utca 1.", 1, out avatar);
            Partner(tag + " Béta", "4024 Debrecen, Piac utca 2.", 1, out avatar);
            Partner(tag + " Gamma", "6720 Szeged, Kossuth tér 3.", 2, out avatar);
            Partner("Más " + tag, "6720 Szeged", 1, out avatar);
            Get<FComboBox>("addressFilterTypeCombo").FilterType = SqlFilter.Value.Contains;
            // Contains on the address then drops the partner whose address lacks the text, leaving
            // the first and the third.
            Get<TextEdit>("addressFilterEdit").Text = "Szeged";
            CollectionAssert.AreEqual(new[] { tag + " Alfa", tag + " Gamma" }, Names());

            // Category 1 drops the third partner, whose category is 2, leaving only the first.
            Get<CComboBox>("categoryFilterCombo").SelectedValue = 1;
            CollectionAssert.AreEqual(new[] { tag + " Alfa" }, Names());
            // The address label follows the current row, which is here the only one left.
            Assert.AreEqual("6720 Szeged, Fő utca 1.", Get<Label>("partnerAddressTextLabel").Text);
        }

        [Test]
        public void ClickFillsEveryTabWithThePartnersRowsAndAnotherReplacesThem()
        {
            int avatar, other;
            int id = Partner(tag + " Alfa", "Szeged", 2, out avatar);
            int next = Partner(tag + " Béta", "Pécs", 0, out other);
            int contact = Id("INSERT INTO Contact (Name) VALUES (N'Kiss Anna')");
            // Seeds one row per detail table for the first partner and a single contract for the
            // second, so a click can be checked both for filling the tabs and for replacing them;
            // SCOPE_IDENTITY links the worksheet to the invoice inserted just before it.
            TestDb.Exec("INSERT INTO PartnerClientNo (PartnerId, ClientNoId, Value) VALUES (@P, 4, N'V-77'); " +
                "INSERT INTO DepartmentChannel (PartnerId, DepartmentId, ChannelId, Value) VALUES (@P, 1, 1, N'alfa@example.hu'); " +
                "INSERT INTO DepartmentContact (PartnerId, DepartmentId, ContactId, Title) VALUES (@P, 1, @C, N'Igazgató'); " +
                "INSERT INTO PartnerEvent (PartnerId, EventDate, Name, TypeId, Description) VALUES (@P, '2026-01-05', N'Bemutató', 2, N'Termékbemutató'); " +
                "INSERT INTO PartnerTodo (PartnerId, Todo, DeadLine, PeriodType, IsClosed) VALUES (@P, N'Visszahívni', '2026-02-01', 2, 0); " +
                "INSERT INTO Contract (PartnerId, VoucherNum, Name, ResponsibleUserId) VALUES (@P, N'SZ-1', N'Keretszerződés', 1); " +
                "INSERT INTO DebitManagement (PartnerId, Identifier, DebitAmount, StatusId) VALUES (@P, N'K-1', 1500.50, 1); " +
                "INSERT INTO XTask (PartnerId, TaskName, ProcessStatus, TypeId) VALUES (@P, N'Telepítés', 1, 0); " +
                "INSERT INTO Invoice (PartnerId, VoucherNum, PaymentId, Total) VALUES (@P, N'SZLA-1', 2, 1200); " +
                "INSERT INTO ServiceWorksheet (PartnerId, VoucherNum, ProcessStatus, InvoiceId) VALUES (@P, N'M-1', 3, SCOPE_IDENTITY()); " +
                "INSERT INTO Registrar (PartnerId, Reference, Direction) VALUES (@P, N'IK-1', 1); " +
                "INSERT INTO Leasing (PartnerId, VoucherNum) VALUES (@P, N'K-9'); " +
                "INSERT INTO Sales (PartnerId, Subject, Value) VALUES (@P, N'Licenc', 99); " +
                "INSERT INTO Attachment (AvatarId, FileName) VALUES (@A, N'alfa.pdf'); " +
                "INSERT INTO AvatarExtraData (AvatarId, Name, Value) VALUES (@A, N'Méret', N'nagy'); " +
                "INSERT INTO Contract (PartnerId, VoucherNum) VALUES (@Q, N'SZ-2')", "@P", id, "@Q", next, "@C", contact, "@A", avatar);
            // The list must be loaded before Click can find a row by id.
            Names();

            Click(id);
            // Each entry names a grid field, a bound property and the single value expected after
            // the click.
            var expected = new[] {
                new[] { "identBrowser", "Érték", "V-77" }, new[] { "communicationBrowser", "ChannelValue", "alfa@example.hu" },
                new[] { "categoryBrowser", "Name", "Szállító" }, new[] { "contactBrowser", "ContactName", "Kiss Anna" },
                new[] { "eventBrowser", "TypeName", "Személyes találkozó" }, new[] { "todoBrowser", "Todo", "Visszahívni" },
                new[] { "contractBrowser", "ResponsibleUser", "Rendszergazda" }, new[] { "debitBrowser", "StatusName", "Felszólítva" },
                new[] { "taskBrowser", "TaskName", "Telepítés" }, new[] { "invoiceBrowser", "PaymentName", "Készpénz" },
                new[] { "worksheetBrowser", "InvoiceVouchernum", "SZLA-1" }, new[] { "docuBrowser", "Direction", "Bejövő" },
                new[] { "leasingBrowser", "VoucherNum", "K-9" }, new[] { "salesBrowser", "Subject", "Licenc" } };
            foreach (string[] tab in expected)
                CollectionAssert.AreEqual(new[] { tab[2] }, Column(tab[0], tab[1]), tab[0]);
            // These columns store ids, so they are read with shown set and compared by the
            // formatted names the combos display.
            foreach (string[] combo in new[] { new[] { "todoBrowser", "PeriodType", "Heti" }, new[] { "taskBrowser", "ProcessStatus", "Folyamatban" },
                new[] { "taskBrowser", "TypeId", "Általános" }, new[] { "worksheetBrowser", "ProcessStatus", "Átadva" } })
                CollectionAssert.AreEqual(new[] { combo[2] }, Column(combo[0], combo[1], true), combo[0] + " shows the name");
            StringAssert.Contains("alfa.pdf", Texts("attachments"));
            StringAssert.Contains("nagy", Texts("extraDataControl"));
            Assert.AreEqual("Termékbemutató", Get<TextBox>("eventDescriptionTextBox").Text);

            // Clicking the second partner must leave only its contract and clear every other grid,
            // the attachment list and the description text.
            Click(next);
            CollectionAssert.AreEqual(new[] { "SZ-2" }, Column("contractBrowser", "VoucherNum"));
            foreach (string[] tab in expected.Where(t => t[0] != "contractBrowser"))
                Assert.AreEqual(0, Get<CBrowserGrid>(tab[0]).Rows.Count, tab[0]);
            Assert.AreEqual("", Texts("attachments"));
            Assert.AreEqual("", Get<TextBox>("eventDescriptionTextBox").Text);

            // A tag with one extra letter matches nothing, and with no row left the name label is
            // emptied.
            Get<TextEdit>("nameFilterEdit").Text = tag + "X";
            CollectionAssert.IsEmpty(Names());
            Assert.AreEqual("", Get<Label>("partnerNameTextLabel").Text);
        }

        /// <summary>The texts of the items the control lists.</summary>
        string Texts(string field)
        {
            // Single fails when the control holds no ListView or more than one.
            ListView list = Get<Control>(field).Controls.OfType<ListView>().Single();
            // Every subitem text of every item is joined with "|", so an empty list gives an empty
            // string.
            return string.Join("|", list.Items.Cast<ListViewItem>().SelectMany(i => i.SubItems.Cast<ListViewItem.ListViewSubItem>()).Select(s => s.Text));
        }

        [Test]
        public void OpenShowsTheCurrentPartnerAndRefreshes()
        {
            int avatar;
            int id = Partner(tag + " Alfa", "Szeged", 0, out avatar);
            Names();
            string shown = null;
            // Runs inside the partner dialog that PerformOpen shows modally: it captures the
            // record text, renames the partner in the database, then closes.
            Modal.Next<SimplePartnerDialog>(d =>
            {
                shown = d.Controls.Find("recordTextBox", true).Single().Text;
                TestDb.Exec("UPDATE Partner SET Name = @N WHERE Id = @P", "@N", tag + " Alfa Kft.", "@P", id);
                d.Close();
            });
            // Once the dialog closes the list must reload, which the renamed value checked below
            // shows.
            Get<CBrowserGrid>("Browser").PerformOpen(false);
            Modal.Reset();
            StringAssert.Contains(tag + " Alfa", shown);
            CollectionAssert.AreEqual(new[] { tag + " Alfa Kft." }, Column("Browser", "PartnerName"));
        }
    }
}
