/*
 * Exercises the warehouse document form end to end: each test logs in as admin, opens a new
 * document form, picks catalog rows on its tabs and confirms quantities through private handlers.
 * It then checks the static CatalogItem.catalogItems list and the grids, and for a saved receipt
 * it also checks the database rows and the warehouse window. Dialogs.Answer closes every prompt
 * and message box; its returned texts show which ones appeared, and an empty list means none did.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace QuabeTec.Tests
{
    public class WarehouseTests
    {
        /// <summary>
        /// Connects, logs in with the admin password and shows the form through Dialogs.Answer, so
        /// any dialog on load fails the test; the caller disposes the form.
        /// </summary>
        static frmWarehouseAddDoc OpenNewDocument()
        {
            Database.Connect();
            Assert.Empty(Dialogs.Answer(() => LogUser.VerifyUser("admin")));
            var form = new frmWarehouseAddDoc();
            Assert.Empty(Dialogs.Answer(form.Show));
            return form;
        }

        static void Click(Form form, string handler) => Private.Call(form, handler, form, EventArgs.Empty);

        /// <summary>
        /// Switches to a catalog tab through its handler, then makes current the row whose název
        /// cell equals the name; Single throws if no row or several rows match.
        /// </summary>
        static void Pick(frmWarehouseAddDoc form, string tab, string grid, string name)
        {
            Click(form, tab);
            var catalog = Private.Get<DataGridView>(form, grid);
            catalog.CurrentCell = catalog.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["název"].Value == name).Cells["název"];
        }

        [Fact]
        public void ReceiptIsSavedWithItsLinesInCzkAndEurAndTheWarehouseWindowShowsIt()
        {
            // A random suffix makes the description unique, so the header query below finds only
            // this run's document even when earlier runs left theirs in the database.
            string desc = "Příjem " + Guid.NewGuid().ToString("N").Substring(0, 8);
            using (var form = OpenNewDocument())
            {
                var quantity = Private.Get<NumericUpDown>(form, "QuantityNumericUpDown");
                Pick(form, "ZatkyButton_Click", "CatalogZatkyDataGridView", "Korková zátka přírodní");
                quantity.Value = 4;
                Assert.Empty(Dialogs.Answer(() => Click(form, "ConfirmQuantityButton_Click")));

                // the bar-top item is priced in EUR: its currency is chosen with the row, the rate converts to CZK
                Pick(form, "BarTopZatkyButton_Click", "CatalogBarTopZatkyDataGridView", "Bar-top dřevěná hlava");
                Assert.Equal("EUR", Private.Get<ComboBox>(form, "CustomCurrencyCB").Text);
                Assert.True(Private.Get<NumericUpDown>(form, "KurzValueNumericUpDown").Visible);
                // The rate of 25 is set after the EUR row is picked and before confirming, so the
                // line is converted at that rate.
                Private.Get<NumericUpDown>(form, "KurzValueNumericUpDown").Value = 25;
                quantity.Value = 100;
                Assert.Empty(Dialogs.Answer(() => Click(form, "ConfirmQuantityButton_Click")));

                // 104 is the summed piece count, 4 + 100.
                Assert.Equal("104", Private.Get<Label>(form, "TotalQuantityLabel").Text);
                Private.Get<TextBox>(form, "PoznTB").Text = desc;
                Assert.Empty(Dialogs.Answer(() => Click(form, "ConfirmButton_Click")));
                // Confirming writes the document without any dialog and leaves the form disposed
                // before the database is read.
                Assert.True(form.IsDisposed);
            }

            DataRow head = Database.Query("SELECT IDshead, storno, create_by FROM o_katalog_sklad_head WHERE shead_desc = @p0", desc).Rows[0];
            Assert.Equal(false, head["storno"]);
            Assert.EndsWith(" Správce", (string)head["create_by"]);
            var lines = Database.Query("SELECT IDkat, mnozstvi, cenaKs, cenaCelkem FROM o_katalog_sklad_data WHERE IDshead = @p0 ORDER BY IDkat", head["IDshead"]).Rows;
            // Lines come back ordered by IDkat: four pieces at 12.5 CZK give 50.0.
            Assert.Equal(new object[] { 1, 4, 12.5, 50.0 }, lines[0].ItemArray);
            // The EUR line is stored in CZK: 100 pieces at 8.75 give 875.0.
            Assert.Equal(new object[] { 4, 100, 8.75, 875.0 }, lines[1].ItemArray);
            // Saving raises refreshWarehouseInfo; the warehouse window's timer tick below reloads
            // its document grid and clears the flag.
            Assert.True(AppState.refreshWarehouseInfo);

            using (var warehouse = new frmWarehouseManagement())
            {
                Assert.Empty(Dialogs.Answer(() => Private.Call(warehouse, "RefreshTimer_Tick", warehouse, EventArgs.Empty)));
                Assert.False(AppState.refreshWarehouseInfo);
                DataRow shown = ((DataTable)Private.Get<DataGridView>(warehouse, "DocsDataGridView").DataSource).Rows.Cast<DataRow>().Single(r => (string)r["poznámka"] == desc);
                // The document's CZK total is the sum of both lines, 50 + 875 = 925.
                Assert.Equal(925.0, shown["cena celkem CZK"]);
            }
        }

        [Fact]
        public void QuantityChangesByDoubleClickAndDeleteRemovesTheRow()
        {
            using (var form = OpenNewDocument())
            {
                Pick(form, "VyvrtkyButton_Click", "CatalogVyvrtkyDataGridView", "Číšnická vývrtka");
                Private.Get<NumericUpDown>(form, "QuantityNumericUpDown").Value = 2;
                Assert.Empty(Dialogs.Answer(() => Click(form, "ConfirmQuantityButton_Click")));
                // 298.0 is 2 pieces at 149 each.
                Assert.Equal(298.0, CatalogItem.catalogItems.Single().TotalPrice);

                var doc = Private.Get<DataGridView>(form, "AddToDocDataGridView");
                doc.CurrentCell = doc.Rows[0].Cells[3];
                // Double-clicking the quantity column opens a prompt; Dialogs.Answer types 5 into
                // its text box and records the text shown.
                Assert.Equal(new[] { "Změna množství" }, Dialogs.Answer(() => Private.Call(form, "AddToDocDataGridView_CellDoubleClick", form, new DataGridViewCellEventArgs(3, 0)), input: "5"));
                Assert.Equal(5, CatalogItem.catalogItems.Single().Quantity);
                // 745.0 = 5 × 149, so the total is recomputed from the unchanged piece price.
                Assert.Equal(745.0, CatalogItem.catalogItems.Single().TotalPrice);

                // Delete asks for confirmation; answering Yes removes the item from both the list
                // and the grid.
                var shown = Dialogs.Answer(() => Private.Call(form, "frmWarehouseAddDoc_KeyDown", form, new KeyEventArgs(Keys.Delete)), DialogResult.Yes);
                Assert.Equal(new[] { "Přejete si odebrat zvolený záznam?" }, shown);
                Assert.Empty(CatalogItem.catalogItems);
                Assert.Equal(0, doc.Rows.Count);
                form.Close();
            }
        }

        [Fact]
        public void QuantityChangeKeepsThePiecePriceAfterAFractionalPriceAndAZeroQuantity()
        {
            using (var form = OpenNewDocument())
            {
                Pick(form, "ZatkyButton_Click", "CatalogZatkyDataGridView", "Korková zátka přírodní");
                Private.Get<NumericUpDown>(form, "QuantityNumericUpDown").Value = 3;
                Assert.Empty(Dialogs.Answer(() => Click(form, "ConfirmQuantityButton_Click")));
                var doc = Private.Get<DataGridView>(form, "AddToDocDataGridView");
                doc.CurrentCell = doc.Rows[0].Cells[3];
                // Each pair is an entered quantity and the expected total at 12.5 per piece: 5
                // gives 62.5, 0 gives 0.0, and 2 still gives 25.0, so a zero total does not lose
                // the piece price.
                foreach (var (input, total) in new[] { ("5", 62.5), ("0", 0.0), ("2", 25.0) })
                {
                    Assert.Equal(new[] { "Změna množství" }, Dialogs.Answer(() => Private.Call(form, "AddToDocDataGridView_CellDoubleClick", form, new DataGridViewCellEventArgs(3, 0)), input: input));
                    Assert.Equal(int.Parse(input), CatalogItem.catalogItems.Single().Quantity);
                    Assert.Equal(total, CatalogItem.catalogItems.Single().TotalPrice);
                }
                form.Close();
            }
        }

        [Fact]
        public void AddingFromATabThatTheFilterLeftEmptyIsRefused()
        {
            using (var form = OpenNewDocument())
            {
                // A search text that matches no row leaves the current tab's grid empty after a
                // refresh.
                Private.Get<TextBox>(form, "SearchTB").Text = "nic takového";
                Assert.Empty(Dialogs.Answer(() => Click(form, "RefreshButton_Click")));
                Assert.Equal(0, Private.Get<DataGridView>(form, "CatalogZatkyDataGridView").Rows.Count);
                Private.Get<NumericUpDown>(form, "QuantityNumericUpDown").Value = 3;
                // With no row to read, even a nonzero quantity is refused with a message and
                // nothing is added.
                Assert.Equal(new[] { "Nevybrali jste žádnou položku" }, Dialogs.Answer(() => Click(form, "ConfirmQuantityButton_Click")));
                Assert.Empty(CatalogItem.catalogItems);
                form.Close();
            }
        }

        [Fact]
        public void ZeroQuantityDuplicateZeroPriceAndEmptyConfirmAreRefused()
        {
            using (var form = OpenNewDocument())
            {
                // Confirming an empty document is refused before any quantity check.
                Assert.Equal(new[] { "Nepřidali jste žádné položky" }, Dialogs.Answer(() => Click(form, "ConfirmButton_Click")));
                // Nothing has set the quantity yet, and at its starting value of zero, adding is
                // refused.
                Assert.Equal(new[] { "Počet kusů se nemůže rovnat nule" }, Dialogs.Answer(() => Click(form, "ConfirmQuantityButton_Click")));

                Private.Get<NumericUpDown>(form, "QuantityNumericUpDown").Value = 3;
                Private.Get<NumericUpDown>(form, "CustomPriceNumericUpDown").Value = 0;
                // A zero price asks a Yes/No question; answering No adds nothing, while the Yes
                // below adds the item with a zero total.
                Assert.Equal(new[] { "Vaše položka má nulovou cenu.\nPřejete si pokračovat?" }, Dialogs.Answer(() => Click(form, "ConfirmQuantityButton_Click"), DialogResult.No));
                Assert.Empty(CatalogItem.catalogItems);
                Assert.Single(Dialogs.Answer(() => Click(form, "ConfirmQuantityButton_Click"), DialogResult.Yes));
                Assert.Equal(0.0, CatalogItem.catalogItems.Single().TotalPrice);

                // Adding the same selected row again is refused as a duplicate, leaving a single
                // item.
                Assert.Equal(new[] { "Položka byla již přidána" }, Dialogs.Answer(() => Click(form, "ConfirmQuantityButton_Click")));
                Assert.Single(CatalogItem.catalogItems);
                form.Close();
            }
        }
    }
}
