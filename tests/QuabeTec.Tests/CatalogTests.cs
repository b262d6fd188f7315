/*
 * Drives the catalog window through its private event handlers and checks both what the grids show
 * and what the handlers write to o_katalog. Each test connects, logs a user in through
 * LogUser.VerifyUser, then opens a fresh frmCatalogSP. Every step that could raise message boxes
 * is wrapped in Dialogs.Answer, and the test asserts on the texts it returns, so an empty result
 * means no box appeared. Tests that create records add a random eight-character suffix to the
 * name, because later queries find the row by that name.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace QuabeTec.Tests
{
    public class CatalogTests
    {
        /// <summary>
        /// Connect has to run first because it loads the settings that VerifyUser's query depends
        /// on. The user is verified before Show, so whatever Show triggers already sees that user.
        /// </summary>
        static frmCatalogSP OpenCatalog(string password)
        {
            Database.Connect();
            Assert.Empty(Dialogs.Answer(() => LogUser.VerifyUser(password)));
            var form = new frmCatalogSP();
            Assert.Empty(Dialogs.Answer(form.Show));
            return form;
        }

        /// <summary>
        /// Stands in for a click by calling the named handler directly, with the form as sender and
        /// empty event args.
        /// </summary>
        static void Click(Form form, string handler) => Private.Call(form, handler, form, EventArgs.Empty);

        /// <summary>
        /// Single throws when no row matches or several do. Handlers that act on the current row
        /// see the new selection once CurrentCell is set.
        /// </summary>
        static DataGridViewRow Select(DataGridView grid, string name)
        {
            DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["název"].Value == name);
            grid.CurrentCell = row.Cells["název"];
            return row;
        }

        [Fact]
        public void CodeListFillsComboWithTextAndValue()
        {
            Database.Connect();
            var combo = new ComboBox();
            // Items carry both display text and a Value. The Value is read through dynamic, and
            // the second item, EUR, has Value 2.
            Engine.CallCiselnikyForCombobox(combo, 24);
            Assert.Equal(new[] { "CZK", "EUR" }, combo.Items.Cast<object>().Select(combo.GetItemText));
            Assert.Equal(2, ((dynamic)combo.Items[1]).Value);
        }

        [Fact]
        public void CatalogShowsCodeListTextOfCurrencyAndMaterial()
        {
            using (var form = OpenCatalog("admin"))
            {
                // The grid's DataSource table already holds code-list texts in its currency and
                // material columns, not the numeric codes.
                var barTop = (DataTable)Private.Get<DataGridView>(form, "BarTopZatkyDataGridView").DataSource;
                DataRow row = barTop.Rows.Cast<DataRow>().Single(r => (string)r["název"] == "Bar-top dřevěná hlava");
                Assert.Equal("EUR", row["měna"]);
                Assert.Equal("dřevo", row["mat. hlavy"]);
                Assert.Equal("aglomerovaný korek", row["mat. těla"]);
            }
        }

        [Fact]
        public void ItemIsInsertedThenUpdatedFromTheSidePanel()
        {
            string name = "Aaa kapsle " + Guid.NewGuid().ToString("N").Substring(0, 8);
            using (var form = OpenCatalog("admin"))
            {
                // Switches to the Kapsle tab first, so that add and save act on that tab's side
                // panel.
                Click(form, "KapsleButton_Click");
                Assert.Empty(Dialogs.Answer(() => Click(form, "AddNewItemToolStripMenuItem_Click")));
                Private.Get<TextBox>(form, "KapsleNazevTB").Text = name;
                Private.Get<TextBox>(form, "KapsleKatCisloTB").Text = "C-777";
                Private.Get<TextBox>(form, "KapslePrumerTB").Text = "29";
                Private.Get<NumericUpDown>(form, "KapsleCenaNumericUpDown").Value = 42.5m;
                // The stored code is the selected index plus one. SelectedIndex 1 saves mena 2,
                // which matches the EUR Value of 2 in the code-list test, and material index 2
                // saves ciselnik_1 3.
                Private.Get<ComboBox>(form, "KapsleMenaCB").SelectedIndex = 1;
                Private.Get<ComboBox>(form, "KapsleMatCB").SelectedIndex = 2;
                Assert.Empty(Dialogs.Answer(() => Click(form, "KapsleSaveButton_Click")));

                DataRow saved = Database.Query("SELECT IDkat, typ, katcis, rozmer_1, ciselnik_1, cena, mena, visible, create_by FROM o_katalog WHERE nazev = @p0", name).Rows[0];
                // The type comes from the active tab, and the Kapsle tab writes 4.
                Assert.Equal(4, saved["typ"]);
                Assert.Equal("C-777", saved["katcis"]);
                Assert.Equal("29", saved["rozmer_1"]);
                Assert.Equal(3, saved["ciselnik_1"]);
                // The price column comes back as a double, so the 42.5m set on the NumericUpDown
                // is compared as 42.5.
                Assert.Equal(42.5, saved["cena"]);
                Assert.Equal(2, saved["mena"]);
                Assert.Equal(true, saved["visible"]);
                // Only the ending of the audit text is checked: the logged-in user's name.
                Assert.EndsWith(" Správce", (string)saved["create_by"]);

                // after the refresh the new item is the current row of its tab: edit it straight away
                Assert.Equal(name, Private.Get<DataGridView>(form, "KapsleDataGridView").CurrentRow.Cells["název"].Value);
                // Edit loads the current row into the panel. The later save must update that row
                // by IDkat, and the count check at the end confirms that no second row was
                // inserted.
                Assert.Empty(Dialogs.Answer(() => Click(form, "KapsleEditButton_Click")));
                Private.Get<NumericUpDown>(form, "KapsleCenaNumericUpDown").Value = 50m;
                Assert.Empty(Dialogs.Answer(() => Click(form, "KapsleSaveButton_Click")));

                DataRow updated = Database.Query("SELECT cena, change_by FROM o_katalog WHERE IDkat = @p0", saved["IDkat"]).Rows[0];
                Assert.Equal(50.0, updated["cena"]);
                Assert.EndsWith(" Správce", (string)updated["change_by"]);
                Assert.Equal(1, Database.Query("SELECT IDkat FROM o_katalog WHERE nazev = @p0", name).Rows.Count);
            }
        }

        [Fact]
        public void SearchFindsByNameAndCatalogNumberAndClearingShowsAll()
        {
            using (var form = OpenCatalog("admin"))
            {
                var grid = Private.Get<DataGridView>(form, "ZatkyDataGridView");
                var search = Private.Get<TextBox>(form, "SearchTB");
                // The first search matches by catalog number and the second by part of the name.
                // Each search takes effect only when the refresh handler runs.
                search.Text = "Z-3823";
                Assert.Empty(Dialogs.Answer(() => Click(form, "RefreshButton_Click")));
                Assert.Equal(new[] { "Korková zátka technická" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["název"].Value));
                search.Text = "přírodní";
                Assert.Empty(Dialogs.Answer(() => Click(form, "RefreshButton_Click")));
                Assert.Equal(new[] { "Korková zátka přírodní" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["název"].Value));
                // Clearing empties SearchTB and reloads the grid, so both items found above are
                // listed again.
                Assert.Empty(Dialogs.Answer(() => Click(form, "ClearFiltersButton_Click")));
                Assert.Equal("", search.Text);
                Assert.True(grid.Rows.Count >= 2);
            }
        }

        [Fact]
        public void DeleteHidesTheSelectedItem()
        {
            string name = "Vývrtka " + Guid.NewGuid().ToString("N").Substring(0, 8);
            Database.Connect();
            // Seeds the row directly with typ 6 so that it appears on the Vyvrtky tab.
            Database.Query("INSERT INTO o_katalog(typ, nazev, katcis, cena, mena) VALUES(6, @p0, 'V-9', 10, 1)", name);
            using (var form = OpenCatalog("admin"))
            {
                Click(form, "VyvrtkyButton_Click");
                var grid = Private.Get<DataGridView>(form, "VyvrtkyDataGridView");
                Select(grid, name);
                // Yes answers the confirmation box, and exactly one box must appear.
                var shown = Dialogs.Answer(() => Click(form, "DeleteToolStripMenuItem_Click"), DialogResult.Yes);
                Assert.Single(shown);
                Assert.StartsWith("Přejete si smazat zvolený záznam?", shown[0]);

                // The delete only hides the record: the row remains, with visible false and
                // delete_by filled in.
                DataRow row = Database.Query("SELECT visible, delete_by FROM o_katalog WHERE nazev = @p0", name).Rows[0];
                Assert.Equal(false, row["visible"]);
                Assert.EndsWith(" Správce", (string)row["delete_by"]);
                Assert.DoesNotContain(grid.Rows.Cast<DataGridViewRow>(), r => (string)r.Cells["název"].Value == name);
            }
        }

        [Fact]
        public void UserWithoutCatalogRightsGetsTheRightsMessages()
        {
            // This user has no catalog rights. Add shows two messages in this order, and the panel
            // then stays read-only with Save hidden.
            using (var form = OpenCatalog("sklad"))
            {
                var shown = Dialogs.Answer(() => Click(form, "ZatkyAddButton_Click"));
                Assert.Equal(new[] { "Tento uživatel nemůže přidávat záznamy do katalogu.", "Tento uživatel nemůže editovat záznamy v katalogu." }, shown);
                Assert.True(Private.Get<TextBox>(form, "ZatkyNazevTB").ReadOnly);
                Assert.False(Private.Get<Button>(form, "ZatkySaveButton").Visible);
            }
        }

        [Fact]
        public void UserWithEditButNoAddRightOpensNoNewItem()
        {
            string password = "edit" + Guid.NewGuid().ToString("N").Substring(0, 8);
            Database.Connect();
            // Adds a fresh user with a random password so that VerifyUser picks this row. The flag
            // columns set here are expected to allow editing but not adding.
            Database.Query("INSERT INTO o_users (nam, pas, u1, u35, u37) VALUES (dbo.fn_CodeString(N'Editor'), dbo.fn_CodeString(@p0), 1, 1, 1)", password);
            using (var form = OpenCatalog(password))
            {
                Assert.Equal(new[] { "Tento uživatel nemůže přidávat záznamy do katalogu." }, Dialogs.Answer(() => Click(form, "ZatkyAddButton_Click")));
                Assert.False(Private.Get<Button>(form, "ZatkySaveButton").Visible);
                // the record id stays 0 after the refused add: editing it would insert a new record too
                Assert.Empty(Dialogs.Answer(() => Click(form, "ZatkyEditButton_Click")));
                Assert.False(Private.Get<Button>(form, "ZatkySaveButton").Visible);

                // Once an existing row is selected, Edit succeeds and Save becomes visible.
                Select(Private.Get<DataGridView>(form, "ZatkyDataGridView"), "Korková zátka technická");
                Assert.Empty(Dialogs.Answer(() => Click(form, "ZatkyEditButton_Click")));
                Assert.True(Private.Get<Button>(form, "ZatkySaveButton").Visible);
            }
        }
    }
}
