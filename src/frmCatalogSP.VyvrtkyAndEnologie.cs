/*
 * Handles the side-panel workflow for two catalog categories stored in the o_katalog table, one
 * written with typ 6 and one with typ 8. Selecting a grid row copies its IDkat into the shared
 * currentIDkat field and refills the side panel, Add sets currentIDkat to 0 and clears the panel,
 * and Edit or a double-click enables editing. Save inserts a row when currentIDkat is 0 and
 * otherwise updates the row with that id, then leaves edit mode and calls CallDB. Both categories
 * share currentIDkat, currentEditMode and IDkatLabel with the rest of the form, so every path that
 * sets currentIDkat decides what the next Save does.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace QuabeTec
{
    public partial class frmCatalogSP : Form
    {
        /// <summary>
        /// Chooses INSERT or UPDATE only from currentIDkat, so it relies on Add having set it to 0
        /// or on a selection having loaded a real id. Example: after Add, currentIDkat is 0 and a
        /// new typ 6 row is inserted; after selecting the row with IDkat 15, the same click updates
        /// row 15.
        /// </summary>
        private void VyvrtkySaveButton_Click(object sender, EventArgs e) // Save button
        {
            if (currentIDkat == 0) // New record
            {
                using (SqlConnection cn = new SqlConnection(AppState.ConnectionString))
                {
                    cn.Open();

                    // Only the insert writes typ, and the update leaves it alone, so a record
                    // keeps its category through later edits; likewise create_by is set here while
                    // the update writes change_by instead.
                    string query = "INSERT INTO o_katalog(typ, nazev, katcis, ciselnik_1, ciselnik_2, cena, mena, pozn, create_by) " +
                        "VALUES(@typ, @nazev, @katcis, @ciselnik_1, @ciselnik_2, @cena, @mena, @pozn, @create_by)";

                    using (SqlCommand cmd = new SqlCommand(query, cn))
                    {
                        cmd.Parameters.AddWithValue("@typ", 6);
                        cmd.Parameters.AddWithValue("@nazev", VyvrtkyNazevTB.Text);
                        cmd.Parameters.AddWithValue("@katcis", VyvrtkyKatCisloTB.Text);
                        // This category has no lookup selections, so both ciselnik columns are
                        // written as 0 on insert and on update alike.
                        cmd.Parameters.AddWithValue("@ciselnik_1", 0);
                        cmd.Parameters.AddWithValue("@ciselnik_2", 0);
                        // NumericUpDown.Value is a decimal; converting it to double makes
                        // AddWithValue bind the parameter as a SQL float.
                        cmd.Parameters.AddWithValue("@cena", Convert.ToDouble(VyvrtkyCenaNumericUpDown.Value));
                        // SelectedItem is read through dynamic to reach its Value property at run
                        // time, so a currency must be selected before saving; with no selection
                        // the runtime binding on a null item throws.
                        cmd.Parameters.AddWithValue("@mena", ((dynamic)VyvrtkyMenaCB.SelectedItem).Value);
                        cmd.Parameters.AddWithValue("@pozn", VyvrtkyPoznTB.Text);
                        // The audit text is the result of Engine.GetCurrentTime(true), a space,
                        // and the logged-in user's name, stored together in one column.
                        cmd.Parameters.AddWithValue("@create_by", Engine.GetCurrentTime(true) + " " + LogUser.loggedUser.Name);
                        cmd.ExecuteNonQuery();
                    }
                }
            }
            else // Existing record
            {
                using (SqlConnection cn = new SqlConnection(AppState.ConnectionString))
                {
                    cn.Open();

                    string query = "UPDATE o_katalog SET nazev = @nazev, katcis = @katcis, ciselnik_1 = @ciselnik_1, ciselnik_2 = @ciselnik_2, cena = @cena, mena = @mena, pozn = @pozn, change_by = @change_by WHERE IDkat = @IDkat";

                    using (SqlCommand cmd = new SqlCommand(query, cn))
                    {
                        // The row is matched by IDkat alone; if no row has that id the update
                        // changes nothing, and the affected-row count from ExecuteNonQuery is not
                        // checked.
                        cmd.Parameters.AddWithValue("@IDkat", currentIDkat);
                        cmd.Parameters.AddWithValue("@nazev", VyvrtkyNazevTB.Text);
                        cmd.Parameters.AddWithValue("@katcis", VyvrtkyKatCisloTB.Text);
                        cmd.Parameters.AddWithValue("@ciselnik_1", 0);
                        cmd.Parameters.AddWithValue("@ciselnik_2", 0);
                        cmd.Parameters.AddWithValue("@cena", Convert.ToDouble(VyvrtkyCenaNumericUpDown.Value));
                        cmd.Parameters.AddWithValue("@mena", ((dynamic)VyvrtkyMenaCB.SelectedItem).Value);
                        cmd.Parameters.AddWithValue("@pozn", VyvrtkyPoznTB.Text);
                        cmd.Parameters.AddWithValue("@change_by", Engine.GetCurrentTime(true) + " " + LogUser.loggedUser.Name);
                        cmd.ExecuteNonQuery();
                    }
                }
            }

            // Both steps run only after the connection and command have been disposed, and edit
            // mode is switched off before CallDB runs.
            ToggleEditModeForSidePanel(false, 6); // Disable edit mode
            CallDB();
        }

        private void VyvrtkyAddButton_Click(object sender, EventArgs e) // Add button
        {
            // Resetting to 0 is what makes the next Save insert rather than update the previously
            // selected row.
            currentIDkat = 0;

            ClearSidePanelForNew(6); // Clear side panel for new data

            ToggleEditModeForSidePanel(true, 6); // Enable edit mode
        }

        private void VyvrtkyEditButton_Click(object sender, EventArgs e) // Edit button
        {
            ToggleEditModeForSidePanel(true, 6); // Enable edit mode
        }

        private void VyvrtkyDataGridView_SelectionChanged(object sender, EventArgs e) // DataGridView SelectionChanged
        {
            // Any nonzero currentEditMode means the panel is editable, so changing rows leaves
            // edit mode before the panel is refilled for the new row.
            if (currentEditMode != 0) ToggleEditModeForSidePanel(false, 6); // Disable edit mode

            // When the grid is hidden or has no current row, currentIDkat keeps its previous
            // value, so the label and the panel show whatever id was last set, including 0 after
            // Add.
            if (VyvrtkyDataGridView.CurrentRow != null && VyvrtkyDataGridView.Visible)
                currentIDkat = Convert.ToInt32(VyvrtkyDataGridView.CurrentRow.Cells["IDkat"].Value);

            IDkatLabel.Text = currentIDkat.ToString();

            FillTheSidePanel(6); // Fill in the side panel
        }

        private void VyvrtkyDataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e) // DataGridView CellDoubleClick
        {
            ToggleEditModeForSidePanel(true, 6); // Enable edit mode
        }

        #region Enologie ==============================================================

        /// <summary>
        /// Same flow as the typ 6 save, but the record is written with typ 8 and both ciselnik
        /// columns come from the unit and packaging combo boxes, so those and the currency box all
        /// need a selection.
        /// </summary>
        private void EnologieSaveButton_Click(object sender, EventArgs e) // Save button 
        {
            if (currentIDkat == 0) // New record
            {
                using (SqlConnection cn = new SqlConnection(AppState.ConnectionString))
                {
                    cn.Open();

                    string query = "INSERT INTO o_katalog(typ, nazev, katcis, ciselnik_1, ciselnik_2, cena, mena, pozn, create_by) " +
                        "VALUES(@typ, @nazev, @katcis, @ciselnik_1, @ciselnik_2, @cena, @mena, @pozn, @create_by)";

                    using (SqlCommand cmd = new SqlCommand(query, cn))
                    {
                        cmd.Parameters.AddWithValue("@typ", 8); // Id = 8 Enologie
                        cmd.Parameters.AddWithValue("@nazev", EnologieNazevTB.Text);
                        cmd.Parameters.AddWithValue("@katcis", EnologieKatCisloTB.Text);
                        cmd.Parameters.AddWithValue("@ciselnik_1", ((dynamic)EnologieJednotkaCB.SelectedItem).Value);
                        cmd.Parameters.AddWithValue("@ciselnik_2", ((dynamic)EnologieTypBaleniCB.SelectedItem).Value);
                        cmd.Parameters.AddWithValue("@cena", Convert.ToDouble(EnologieCenaNumericUpDown.Value));
                        cmd.Parameters.AddWithValue("@mena", ((dynamic)EnologieMenaCB.SelectedItem).Value);
                        cmd.Parameters.AddWithValue("@pozn", EnologiePoznTB.Text);
                        cmd.Parameters.AddWithValue("@create_by", Engine.GetCurrentTime(true) + " " + LogUser.loggedUser.Name);
                        cmd.ExecuteNonQuery();
                    }
                }
            }
            else // Existing record
            {
                using (SqlConnection cn = new SqlConnection(AppState.ConnectionString))
                {
                    cn.Open();

                    string query = "UPDATE o_katalog SET nazev = @nazev, katcis = @katcis, ciselnik_1 = @ciselnik_1, ciselnik_2 = @ciselnik_2, cena = @cena, mena = @mena, pozn = @pozn, change_by = @change_by WHERE IDkat = @IDkat";

                    using (SqlCommand cmd = new SqlCommand(query, cn))
                    {
                        cmd.Parameters.AddWithValue("@IDkat", currentIDkat);
                        cmd.Parameters.AddWithValue("@nazev", EnologieNazevTB.Text);
                        cmd.Parameters.AddWithValue("@katcis", EnologieKatCisloTB.Text);
                        cmd.Parameters.AddWithValue("@ciselnik_1", ((dynamic)EnologieJednotkaCB.SelectedItem).Value);
                        cmd.Parameters.AddWithValue("@ciselnik_2", ((dynamic)EnologieTypBaleniCB.SelectedItem).Value);
                        cmd.Parameters.AddWithValue("@cena", Convert.ToDouble(EnologieCenaNumericUpDown.Value));
                        cmd.Parameters.AddWithValue("@mena", ((dynamic)EnologieMenaCB.SelectedItem).Value);
                        cmd.Parameters.AddWithValue("@pozn", EnologiePoznTB.Text);
                        cmd.Parameters.AddWithValue("@change_by", Engine.GetCurrentTime(true) + " " + LogUser.loggedUser.Name);
                        cmd.ExecuteNonQuery();
                    }
                }
            }

            // The category number passed here and to the other panel helpers must match the typ
            // written on insert, 8, so the helpers act on this panel.
            ToggleEditModeForSidePanel(false, 8); // Disable edit mode
            CallDB();
        }

        private void EnologieAddButton_Click(object sender, EventArgs e) // Add button
        {
            // Zero is the marker the save handler tests to take the INSERT branch.
            currentIDkat = 0; // Set current ID to 0

            ClearSidePanelForNew(8); // Clear side panel for new data

            ToggleEditModeForSidePanel(true, 8); // Enable edit mode
        }

        private void EnologieEditButton_Click(object sender, EventArgs e) // Edit button
        {
            ToggleEditModeForSidePanel(true, 8); // Enable edit mode
        }

        /// <summary>
        /// Mirrors the typ 6 selection handler: edit mode is left first, and the id is only
        /// replaced when the grid is visible and has a current row.
        /// </summary>
        private void EnologieDataGridView_SelectionChanged(object sender, EventArgs e)
        {
            if (currentEditMode != 0)
                ToggleEditModeForSidePanel(false, 8);

            if (EnologieDataGridView.CurrentRow != null && EnologieDataGridView.Visible)
                currentIDkat = Convert.ToInt32(EnologieDataGridView.CurrentRow.Cells["IDkat"].Value);

            IDkatLabel.Text = currentIDkat.ToString();
            // The panel is filled from whatever currentIDkat now holds, which may be an id kept
            // from an earlier selection or from Add.
            FillTheSidePanel(8);
        }

        private void EnologieDataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click enables editing for the row already loaded by the selection handler
            // without changing currentIDkat.
            ToggleEditModeForSidePanel(true, 8);
        }

        #endregion
    }
}
