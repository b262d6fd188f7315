/*
 * Handles the side panel for catalog rows of type 2 in the o_katalog table: adding, editing and
 * saving them, and following the grid selection. The field currentIDkat ties the handlers
 * together. Grid selection sets it to the chosen row's IDkat, the add button resets it to 0, and
 * the save handler reads it to choose between INSERT and UPDATE. After saving, the handler leaves
 * edit mode and calls CallDB.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace QuabeTec
{
    public partial class frmCatalogSP : Form
    {
        private void KonZatkySaveButton_Click(object sender, EventArgs e)
        {
            // Zero marks a record not yet in the table, as set by KonZatkyAddButton_Click; any
            // other value is the IDkat of the selected row to overwrite.
            if (currentIDkat == 0)
            {
                using (var cn = new SqlConnection(AppState.ConnectionString))
                {
                    cn.Open();
                    string insert = "INSERT INTO o_katalog(" +
                                "typ, nazev, katcis, rozmer_1, rozmer_2, rozmer_3, ciselnik_1, ciselnik_2, " +
                                "cena, mena, pozn, create_by) " +
                            "VALUES(@typ, @nazev, @katcis, @rozmer_1, @rozmer_2, @rozmer_3, @ciselnik_1, @ciselnik_2, " +
                                "@cena, @mena, @pozn, @create_by)";

                    using (var c = new SqlCommand(insert, cn))
                    {
                        // The type is fixed to 2, the same value passed to the side panel helpers,
                        // so rows saved here belong to this tab. The two ciselnik columns are
                        // always written as 0.
                        c.Parameters.AddWithValue("@typ", 2);
                        c.Parameters.AddWithValue("@nazev", KonZatkyNazevTB.Text);
                        c.Parameters.AddWithValue("@katcis", KonZatkyKatCisloTB.Text);
                        c.Parameters.AddWithValue("@rozmer_1", KonZatkyDelkaTB.Text);
                        c.Parameters.AddWithValue("@rozmer_2", KonZatkyPrumerOneTB.Text);
                        c.Parameters.AddWithValue("@rozmer_3", KonZatkyPrumerTwoTB.Text);
                        c.Parameters.AddWithValue("@ciselnik_1", 0);
                        c.Parameters.AddWithValue("@ciselnik_2", 0);
                        // NumericUpDown.Value is a decimal; it is sent as a double, e.g. 12.50
                        // becomes 12.5.
                        c.Parameters.AddWithValue("@cena", Convert.ToDouble(KonZatkyCenaNumericUpDown.Value));
                        // The dynamic access requires the selected currency item to expose a Value
                        // property; a null selection or an item without one throws at run time
                        // before the command runs.
                        c.Parameters.AddWithValue("@mena", ((dynamic)KonZatkyMenaCB.SelectedItem).Value);
                        c.Parameters.AddWithValue("@pozn", KonZatkyPoznTB.Text);
                        // create_by holds the current time text, a space and the logged-in user's
                        // name, all in one string.
                        c.Parameters.AddWithValue("@create_by", Engine.GetCurrentTime(true) + " " + LogUser.loggedUser.Name);
                        c.ExecuteNonQuery();
                    }
                }
            }
            else
            {
                using (var cn = new SqlConnection(AppState.ConnectionString))
                {
                    cn.Open();
                    // The update leaves typ and create_by untouched and records the editor in
                    // change_by instead.
                    string update = "UPDATE o_katalog SET " +
                                "nazev = @nazev, katcis = @katcis, rozmer_1 = @rozmer_1, rozmer_2 = @rozmer_2, rozmer_3 = @rozmer_3, ciselnik_1 = @ciselnik_1, ciselnik_2 = @ciselnik_2, " +
                                "cena = @cena, mena = @mena, pozn = @pozn, change_by = @change_by " +
                            "WHERE IDkat = @IDkat";

                    using (var c = new SqlCommand(update, cn))
                    {
                        // Parameter order does not matter here because SqlClient binds parameters
                        // by name.
                        c.Parameters.AddWithValue("@IDkat", currentIDkat);
                        c.Parameters.AddWithValue("@nazev", KonZatkyNazevTB.Text);
                        c.Parameters.AddWithValue("@katcis", KonZatkyKatCisloTB.Text);
                        c.Parameters.AddWithValue("@rozmer_1", KonZatkyDelkaTB.Text);
                        c.Parameters.AddWithValue("@rozmer_2", KonZatkyPrumerOneTB.Text);
                        c.Parameters.AddWithValue("@rozmer_3", KonZatkyPrumerTwoTB.Text);
                        c.Parameters.AddWithValue("@ciselnik_1", 0);
                        c.Parameters.AddWithValue("@ciselnik_2", 0);
                        c.Parameters.AddWithValue("@cena", Convert.ToDouble(KonZatkyCenaNumericUpDown.Value));
                        c.Parameters.AddWithValue("@mena", ((dynamic)KonZatkyMenaCB.SelectedItem).Value);
                        c.Parameters.AddWithValue("@pozn", KonZatkyPoznTB.Text);
                        c.Parameters.AddWithValue("@change_by", Engine.GetCurrentTime(true) + " " + LogUser.loggedUser.Name);
                        c.ExecuteNonQuery();
                    }
                }
            }
            // Runs after either branch; if opening the connection or ExecuteNonQuery throws, these
            // calls are skipped and the panel stays in edit mode.
            ToggleEditModeForSidePanel(false, 2);
            CallDB();
        }

        private void KonZatkyAddButton_Click(object sender, EventArgs e)
        {
            // Resetting to 0 before the panel is cleared makes the next save take the INSERT
            // branch.
            currentIDkat = 0;
            ClearSidePanelForNew(2);
            ToggleEditModeForSidePanel(true, 2);
        }

        private void KonZatkyEditButton_Click(object sender, EventArgs e)
        {
            ToggleEditModeForSidePanel(true, 2);
        }

        private void KonZatkyDataGridView_SelectionChanged(object sender, EventArgs e)
        {
            // Moving the selection ends any edit in progress without saving it.
            if (currentEditMode != 0)
                ToggleEditModeForSidePanel(false, 2);

            // With no current row or a hidden grid, currentIDkat keeps its previous value, and the
            // label and side panel are refreshed from that value.
            if (KonZatkyDataGridView.CurrentRow != null && KonZatkyDataGridView.Visible)
                currentIDkat = Convert.ToInt32(KonZatkyDataGridView.CurrentRow.Cells["IDkat"].Value);

            IDkatLabel.Text = currentIDkat.ToString();
            FillTheSidePanel(2);
        }

        private void KonZatkyDataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            ToggleEditModeForSidePanel(true, 2);
        }
    }
}
