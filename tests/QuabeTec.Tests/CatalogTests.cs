using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace QuabeTec.Tests
{
    public class CatalogTests
    {
        [Fact]
        public void CodeListFillsComboWithTextAndValue()
        {
            Database.Connect();
            var combo = new ComboBox();
            Engine.CallCiselnikyForCombobox(combo, 24);
            Assert.Equal(new[] { "CZK", "EUR" }, combo.Items.Cast<object>().Select(combo.GetItemText));
            Assert.Equal(2, ((dynamic)combo.Items[1]).Value);
        }

        [Fact]
        public void CatalogShowsCodeListTextOfCurrencyAndMaterial()
        {
            Database.Connect();
            using (var form = new frmCatalogSP())
            {
                Assert.Empty(Dialogs.Answer(() => Private.Call(form, "frmCatalogSP_Load", form, EventArgs.Empty)));
                var barTop = (DataTable)Private.Get<DataGridView>(form, "BarTopZatkyDataGridView").DataSource;
                DataRow row = barTop.Rows.Cast<DataRow>().Single(r => (string)r["název"] == "Bar-top dřevěná hlava");
                Assert.Equal("EUR", row["měna"]);
                Assert.Equal("dřevo", row["mat. hlavy"]);
                Assert.Equal("aglomerovaný korek", row["mat. těla"]);
            }
        }
    }
}
