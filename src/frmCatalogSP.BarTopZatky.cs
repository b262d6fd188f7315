/*
 * Event handlers for one side panel of the catalog form, working on rows of o_katalog whose typ is
 * 3. The shared field currentIDkat decides what Save does: 0 means a new row is inserted, any
 * other value updates the row with that IDkat. Add sets it to 0, a grid selection change sets it
 * from the current row, and Edit or a double click keep it as is. After writing, Save leaves edit
 * mode and calls CallDB.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace QuabeTec
{
    public partial class frmCatalogSP : Form
    {
        private void BarTopZatkySaveButton_Click(object sender, EventArgs e)
        {
            // Zero is set only by the Add handler, so Save inserts only after Add has been
            // pressed. Otherwise it updates the row last picked in the grid.
            if (currentIDkat == 0)
            {
                using (SqlConnection insertCon = new SqlConnection(AppState.ConnectionString))
                {
                    insertCon.Open();
                    string sqlInsert = "INSERT INTO o_katalog(typ, nazev, katcis, rozmer_1, rozmer_2, rozmer_3, rozmer_4, ciselnik_1, ciselnik_2, cena, mena, pozn, create_by) VALUES(@typ, @nazev, @katcis, @rozmer_1, @rozmer_2, @rozmer_3, @rozmer_4, @ciselnik_1, @ciselnik_2, @cena, @mena, @pozn, @create_by)";
                    using (SqlCommand insertCmd = new SqlCommand(sqlInsert, insertCon))
                    {
                        // The type 3 is written only on insert; the UPDATE below has no typ
                        // column, so an existing row keeps its type.
                        insertCmd.Parameters.AddWithValue("@typ", 3);
                        insertCmd.Parameters.AddWithValue("@nazev", BarTopZatkyNazevTB.Text);
                        insertCmd.Parameters.AddWithValue("@katcis", BarTopZatkyKatCisloTB.Text);
                        insertCmd.Parameters.AddWithValue("@rozmer_1", BarTopZatkyPrumerOneTB.Text);
                        insertCmd.Parameters.AddWithValue("@rozmer_2", BarTopZatkyVyskaTB.Text);
                        insertCmd.Parameters.AddWithValue("@rozmer_3", BarTopZatkyDelkaTB.Text);
                        insertCmd.Parameters.AddWithValue("@rozmer_4", BarTopZatkyPrumerTwoTB.Text);
                        // The three combo boxes are read through dynamic. If any of them has no
                        // selected item, reading .Value throws before ExecuteNonQuery runs, and
                        // nothing is written.
                        insertCmd.Parameters.AddWithValue("@ciselnik_1", ((dynamic)BarTopZatkyMatHlavyCB.SelectedItem).Value);
                        insertCmd.Parameters.AddWithValue("@ciselnik_2", ((dynamic)BarTopZatkyMatTeloCB.SelectedItem).Value);
                        // NumericUpDown.Value is a decimal, so it is converted to double before it
                        // is passed as the parameter.
                        insertCmd.Parameters.AddWithValue("@cena", Convert.ToDouble(BarTopZatkyCenaNumericUpDown.Value));
                        insertCmd.Parameters.AddWithValue("@mena", ((dynamic)BarTopZatkyMenaCB.SelectedItem).Value);
                        insertCmd.Parameters.AddWithValue("@pozn", BarTopZatkyPoznTB.Text);
                        // The value is the current time from Engine.GetCurrentTime(true), then one
                        // space, then the logged-in user's name.
                        insertCmd.Parameters.AddWithValue("@create_by", Engine.GetCurrentTime(true) + " " + LogUser.loggedUser.Name);
                        insertCmd.ExecuteNonQuery();
                    }
                }
            }
            else
            {
                using (SqlConnection updateCon = new SqlConnection(AppState.ConnectionString))
                {
                    updateCon.Open();
                    string sqlUpdate = "UPDATE o_katalog SET nazev = @nazev, katcis = @katcis, rozmer_1 = @rozmer_1, rozmer_2 = @rozmer_2, rozmer_3 = @rozmer_3, rozmer_4 = @rozmer_4, ciselnik_1 = @ciselnik_1, ciselnik_2 = @ciselnik_2, cena = @cena, mena = @mena, pozn = @pozn, change_by = @change_by WHERE IDkat = @IDkat";
                    using (SqlCommand updateCmd = new SqlCommand(sqlUpdate, updateCon))
                    {
                        // currentIDkat is the key in the WHERE clause. If no row has that IDkat,
                        // the UPDATE changes nothing and no error is raised.
                        updateCmd.Parameters.AddWithValue("@IDkat", currentIDkat);
                        updateCmd.Parameters.AddWithValue("@nazev", BarTopZatkyNazevTB.Text);
                        updateCmd.Parameters.AddWithValue("@katcis", BarTopZatkyKatCisloTB.Text);
                        updateCmd.Parameters.AddWithValue("@rozmer_1", BarTopZatkyPrumerOneTB.Text);
                        updateCmd.Parameters.AddWithValue("@rozmer_2", BarTopZatkyVyskaTB.Text);
                        updateCmd.Parameters.AddWithValue("@rozmer_3", BarTopZatkyDelkaTB.Text);
                        updateCmd.Parameters.AddWithValue("@rozmer_4", BarTopZatkyPrumerTwoTB.Text);
                        updateCmd.Parameters.AddWithValue("@ciselnik_1", ((dynamic)BarTopZatkyMatHlavyCB.SelectedItem).Value);
                        updateCmd.Parameters.AddWithValue("@ciselnik_2", ((dynamic)BarTopZatkyMatTeloCB.SelectedItem).Value);
                        updateCmd.Parameters.AddWithValue("@cena", Convert.ToDouble(BarTopZatkyCenaNumericUpDown.Value));
                        updateCmd.Parameters.AddWithValue("@mena", ((dynamic)BarTopZatkyMenaCB.SelectedItem).Value);
                        updateCmd.Parameters.AddWithValue("@pozn", BarTopZatkyPoznTB.Text);
                        updateCmd.Parameters.AddWithValue("@change_by", Engine.GetCurrentTime(true) + " " + LogUser.loggedUser.Name);
                        updateCmd.ExecuteNonQuery();
                    }
                }
            }
            // These steps run only when no exception was thrown above. The panel leaves edit mode,
            // and then CallDB runs.
            ToggleEditModeForSidePanel(false, 3);
            CallDB();
        }

        private void BarTopZatkyAddButton_Click(object sender, EventArgs e)
        {
            // Setting the key to 0 here is what sends the next Save down the INSERT path.
            currentIDkat = 0;
            ClearSidePanelForNew(3);
            ToggleEditModeForSidePanel(true, 3);
        }

        private void BarTopZatkyEditButton_Click(object sender, EventArgs e)
        {
            // currentIDkat is not changed here, so Save will update the row that is currently
            // selected.
            ToggleEditModeForSidePanel(true, 3);
        }

        private void BarTopZatkyDataGridView_SelectionChanged(object sender, EventArgs e)
        {
            if (currentEditMode != 0)
                ToggleEditModeForSidePanel(false, 3);

            // If the grid has no current row or is hidden, currentIDkat keeps its previous value.
            // The label and the side panel are then refreshed with that old value.
            if (BarTopZatkyDataGridView.CurrentRow != null && BarTopZatkyDataGridView.Visible)
            {
                currentIDkat = Convert.ToInt32(BarTopZatkyDataGridView.CurrentRow.Cells["IDkat"].Value);
            }
            IDkatLabel.Text = currentIDkat.ToString();

            FillTheSidePanel(3);
        }

        private void BarTopZatkyDataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // This has the same effect as the Edit button and leaves the selected row's key in
            // place.
            ToggleEditModeForSidePanel(true, 3);
        }
    }
}
