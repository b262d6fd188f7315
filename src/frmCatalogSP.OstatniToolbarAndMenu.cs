/*
 * Keeps the side-panel editor for the tab numbered 7 in step with the o_katalog table, and handles
 * the toolbar, hover images and context menu for the form. A save inserts a row when currentIDkat
 * is 0 and otherwise updates the row with that IDkat. The add handlers set currentIDkat to 0,
 * while grid selection copies the row's IDkat into it, so which of those ran last decides between
 * insert and update. Each save or delete writes through its own connection and then calls CallDB
 * to reload. The context-menu add and edit actions pick the panel number from currentTab.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace QuabeTec
{
    public partial class frmCatalogSP : Form
    {
        /// <summary>
        /// Chooses INSERT or UPDATE by currentIDkat, binds the same panel fields in both cases with
        /// ciselnik_1 and ciselnik_2 fixed at 0, then leaves edit mode and reloads.
        /// </summary>
        private void OstatniSaveButton_Click(object sender, EventArgs e)
        {
            // Zero is what OstatniAddButton_Click and the menu add action store, so it marks a
            // record that is not yet in the table.
            if (currentIDkat == 0)
            {
                using (SqlConnection connection = new SqlConnection(AppState.ConnectionString))
                {
                    // The connection is opened before the command runs and is closed when the
                    // using block ends, even if ExecuteNonQuery throws.
                    connection.Open();
                    string query = "INSERT INTO o_katalog(typ, nazev, katcis, ciselnik_1, ciselnik_2, cena, mena, pozn, create_by) " +
                                    "VALUES(@typ, @nazev, @katcis, @ciselnik_1, @ciselnik_2, @cena, @mena, @pozn, @create_by)";

                    using (SqlCommand cmd = new SqlCommand(query, connection))
                    {

                        // The row type is fixed at 7, the same number this handler passes as the
                        // tab number to the side-panel helpers.
                        cmd.Parameters.AddWithValue("@typ", 7);
                        cmd.Parameters.AddWithValue("@nazev", OstatniNazevTB.Text);
                        cmd.Parameters.AddWithValue("@katcis", OstatniKatCisloTB.Text);
                        cmd.Parameters.AddWithValue("@ciselnik_1", 0);
                        cmd.Parameters.AddWithValue("@ciselnik_2", 0);
                        // NumericUpDown.Value is a decimal. It is converted to double, so
                        // AddWithValue infers a float parameter, not a decimal one.
                        cmd.Parameters.AddWithValue("@cena", Convert.ToDouble(OstatniCenaNumericUpDown.Value));
                        // The cast to dynamic reads a Value member of the selected item at run
                        // time. If nothing is selected, SelectedItem is null and the member access
                        // throws RuntimeBinderException before any SQL runs.
                        cmd.Parameters.AddWithValue("@mena", ((dynamic)OstatniMenaCB.SelectedItem).Value);
                        cmd.Parameters.AddWithValue("@pozn", OstatniPoznTB.Text);
                        // The audit text is the result of Engine.GetCurrentTime(true), a space,
                        // and the logged-in user's name, stored in one column.
                        cmd.Parameters.AddWithValue("@create_by", Engine.GetCurrentTime(true) + " " + LogUser.loggedUser.Name);

                        cmd.ExecuteNonQuery();
                    }
                }
            }
            else
            {
                using (SqlConnection connection = new SqlConnection(AppState.ConnectionString))
                {
                    connection.Open();
                    // The update leaves typ and create_by untouched and records the editor in
                    // change_by instead.
                    string query = "UPDATE o_katalog SET nazev = @nazev, katcis = @katcis, ciselnik_1 = @ciselnik_1, ciselnik_2 = @ciselnik_2, cena = @cena, mena = @mena, pozn = @pozn, change_by = @change_by " +
                                    "WHERE IDkat = @IDkat";

                    using (SqlCommand cmd = new SqlCommand(query, connection))
                    {
                        // If no row has this IDkat, the UPDATE affects zero rows and this code
                        // raises no error.
                        cmd.Parameters.AddWithValue("@IDkat", currentIDkat);
                        cmd.Parameters.AddWithValue("@nazev", OstatniNazevTB.Text);
                        cmd.Parameters.AddWithValue("@katcis", OstatniKatCisloTB.Text);
                        cmd.Parameters.AddWithValue("@ciselnik_1", 0);
                        cmd.Parameters.AddWithValue("@ciselnik_2", 0);
                        cmd.Parameters.AddWithValue("@cena", Convert.ToDouble(OstatniCenaNumericUpDown.Value));
                        cmd.Parameters.AddWithValue("@mena", ((dynamic)OstatniMenaCB.SelectedItem).Value);
                        cmd.Parameters.AddWithValue("@pozn", OstatniPoznTB.Text);
                        cmd.Parameters.AddWithValue("@change_by", Engine.GetCurrentTime(true) + " " + LogUser.loggedUser.Name);

                        cmd.ExecuteNonQuery();
                    }
                }
            }

            // Edit mode is switched off before the reload. This method does not change
            // currentIDkat, so after an insert it still holds 0 unless another handler sets it.
            ToggleEditModeForSidePanel(false, 7);
            CallDB();
        }
        /// <summary>
        /// Resets the id before the panel is cleared, so the next save inserts a new row instead of
        /// overwriting the row that was selected before.
        /// </summary>
        private void OstatniAddButton_Click(object sender, EventArgs e)
        {
            currentIDkat = 0;

            ClearSidePanelForNew(7);

            ToggleEditModeForSidePanel(true, 7);
        }

        /// <summary>
        /// Keeps currentIDkat as the grid selection left it, so a later save updates that row.
        /// </summary>
        private void OstatniEditButton_Click(object sender, EventArgs e)
        {
            ToggleEditModeForSidePanel(true, 7);
        }

        /// <summary>
        /// Ends any edit in progress before the panel is filled for the newly selected row.
        /// </summary>
        private void OstatniDataGridView_SelectionChanged(object sender, EventArgs e)
        {
            // A currentEditMode of anything other than 0 counts as editing here.
            if (currentEditMode != 0)
                ToggleEditModeForSidePanel(false, 7);

            // With no current row, or with the grid hidden, currentIDkat keeps its earlier value,
            // and the label and panel below are still refreshed with that value.
            if (OstatniDataGridView.CurrentRow != null && OstatniDataGridView.Visible)
                currentIDkat = Convert.ToInt32(OstatniDataGridView.CurrentRow.Cells["IDkat"].Value);


            IDkatLabel.Text = currentIDkat.ToString();
            FillTheSidePanel(7);
        }

        /// <summary>
        /// The click that precedes a double click has already changed the selection, so this
        /// handler only needs to enter edit mode for that row.
        /// </summary>
        private void OstatniDataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            ToggleEditModeForSidePanel(true, 7);
        }

        private void RefreshButton_Click(object sender, EventArgs e)
        {
            CallDB();
        }

        private void ClearFiltersButton_Click(object sender, EventArgs e)
        {
            // The search box is emptied before the reload, so CallDB runs with no search text.
            SearchTB.Text = string.Empty;
            CallDB();
        }
        /// <summary>
        /// Each hover pair swaps a button's image to its highlighted version on MouseEnter and back
        /// to the white version on MouseLeave.
        /// </summary>
        private void RefreshButton_MouseEnter(object sender, EventArgs e)
        {
            RefreshButton.Image = Properties.Resources.RefreshActive;
        }
        private void RefreshButton_MouseLeave(object sender, EventArgs e)
        {
            RefreshButton.Image = Properties.Resources.RefreshWhite;
        }

        private void ClearFiltersButton_MouseEnter(object sender, EventArgs e)
        {
            ClearFiltersButton.Image = Properties.Resources.CrossOrange;
        }

        private void ClearFiltersButton_MouseLeave(object sender, EventArgs e)
        {
            ClearFiltersButton.Image = Properties.Resources.CrossWhite;
        }

        /// <summary>
        /// The same hover pattern repeats for the add and edit buttons of each tab: add buttons
        /// switch between PlusOrange and PlusWhite, edit buttons between DotsOrange and DotsWhite.
        /// </summary>
        private void ZatkyAddButton_MouseEnter(object sender, EventArgs e)
        {
            ZatkyAddButton.Image = Properties.Resources.PlusOrange;
        }

        private void ZatkyAddButton_MouseLeave(object sender, EventArgs e)
        {
            ZatkyAddButton.Image = Properties.Resources.PlusWhite;
        }

        private void ZatkyEditButton_MouseEnter(object sender, EventArgs e)
        {
            ZatkyEditButton.Image = Properties.Resources.DotsOrange;
        }

        private void ZatkyEditButton_MouseLeave(object sender, EventArgs e)
        {
            ZatkyEditButton.Image = Properties.Resources.DotsWhite;
        }

        private void KonZatkyAddButton_MouseEnter(object sender, EventArgs e)
        {
            KonZatkyAddButton.Image = Properties.Resources.PlusOrange;
        }

        private void KonZatkyAddButton_MouseLeave(object sender, EventArgs e)
        {
            KonZatkyAddButton.Image = Properties.Resources.PlusWhite;
        }

        private void KonZatkyEditButton_MouseEnter(object sender, EventArgs e)
        {
            KonZatkyEditButton.Image = Properties.Resources.DotsOrange;
        }

        private void KonZatkyEditButton_MouseLeave(object sender, EventArgs e)
        {
            KonZatkyEditButton.Image = Properties.Resources.DotsWhite;
        }

        private void BarTopZatkyAddButton_MouseEnter(object sender, EventArgs e)
        {
            BarTopZatkyAddButton.Image = Properties.Resources.PlusOrange;
        }

        private void BarTopZatkyAddButton_MouseLeave(object sender, EventArgs e)
        {
            BarTopZatkyAddButton.Image = Properties.Resources.PlusWhite;
        }

        private void BarTopZatkyEditButton_MouseEnter(object sender, EventArgs e)
        {
            BarTopZatkyEditButton.Image = Properties.Resources.DotsOrange;
        }

        private void BarTopZatkyEditButton_MouseLeave(object sender, EventArgs e)
        {
            BarTopZatkyEditButton.Image = Properties.Resources.DotsWhite;
        }

        private void KapsleAddButton_MouseEnter(object sender, EventArgs e)
        {
            KapsleAddButton.Image = Properties.Resources.PlusOrange;
        }

        private void KapsleAddButton_MouseLeave(object sender, EventArgs e)
        {
            KapsleAddButton.Image = Properties.Resources.PlusWhite;
        }

        private void KapsleEditButton_MouseEnter(object sender, EventArgs e)
        {
            KapsleEditButton.Image = Properties.Resources.DotsOrange;
        }

        private void KapsleEditButton_MouseLeave(object sender, EventArgs e)
        {
            KapsleEditButton.Image = Properties.Resources.DotsWhite;
        }

        private void SroubUzaveryAddButton_MouseEnter(object sender, EventArgs e)
        {
            SroubUzaveryAddButton.Image = Properties.Resources.PlusOrange;
        }

        private void SroubUzaveryAddButton_MouseLeave(object sender, EventArgs e)
        {
            SroubUzaveryAddButton.Image = Properties.Resources.PlusWhite;
        }

        private void SroubUzaveryEditButton_MouseEnter(object sender, EventArgs e)
        {
            SroubUzaveryEditButton.Image = Properties.Resources.DotsOrange;
        }

        private void SroubUzaveryEditButton_MouseLeave(object sender, EventArgs e)
        {
            SroubUzaveryEditButton.Image = Properties.Resources.DotsWhite;
        }
        private void VyvrtkyAddButton_MouseEnter(object sender, EventArgs e)
        {
            VyvrtkyAddButton.Image = Properties.Resources.PlusOrange;
        }

        private void VyvrtkyAddButton_MouseLeave(object sender, EventArgs e)
        {
            VyvrtkyAddButton.Image = Properties.Resources.PlusWhite;
        }

        private void VyvrtkyEditButton_MouseEnter(object sender, EventArgs e)
        {
            VyvrtkyEditButton.Image = Properties.Resources.DotsOrange;
        }

        private void VyvrtkyEditButton_MouseLeave(object sender, EventArgs e)
        {
            VyvrtkyEditButton.Image = Properties.Resources.DotsWhite;
        }
        private void EnologieAddButton_MouseEnter(object sender, EventArgs e)
        {
            EnologieAddButton.Image = Properties.Resources.PlusOrange;
        }

        private void EnologieAddButton_MouseLeave(object sender, EventArgs e)
        {
            EnologieAddButton.Image = Properties.Resources.PlusWhite;
        }

        private void EnologieEditButton_MouseEnter(object sender, EventArgs e)
        {
            EnologieEditButton.Image = Properties.Resources.DotsOrange;
        }

        private void EnologieEditButton_MouseLeave(object sender, EventArgs e)
        {
            EnologieEditButton.Image = Properties.Resources.DotsWhite;
        }
        private void OstatniAddButton_MouseEnter(object sender, EventArgs e)
        {
            OstatniAddButton.Image = Properties.Resources.PlusOrange;
        }

        private void OstatniAddButton_MouseLeave(object sender, EventArgs e)
        {
            OstatniAddButton.Image = Properties.Resources.PlusWhite;
        }

        private void OstatniEditButton_MouseEnter(object sender, EventArgs e)
        {
            OstatniEditButton.Image = Properties.Resources.DotsOrange;
        }

        private void OstatniEditButton_MouseLeave(object sender, EventArgs e)
        {
            OstatniEditButton.Image = Properties.Resources.DotsWhite;
        }

        /// <summary>
        /// Repeats the tab-7 add sequence for whichever panel currentTab names. For example, with
        /// currentTab 3 it sets currentIDkat to 0, clears panel 3 and turns on editing for it. A
        /// currentTab outside 1 to 8 matches no case and does nothing.
        /// </summary>
        private void AddNewItemToolStripMenuItem_Click(object sender, EventArgs e)
        {
            switch (currentTab)
            {
                case 1: currentIDkat = 0; ClearSidePanelForNew(1); ToggleEditModeForSidePanel(true, 1); break;
                case 2: currentIDkat = 0; ClearSidePanelForNew(2); ToggleEditModeForSidePanel(true, 2); break;
                case 3: currentIDkat = 0; ClearSidePanelForNew(3); ToggleEditModeForSidePanel(true, 3); break;
                case 4: currentIDkat = 0; ClearSidePanelForNew(4); ToggleEditModeForSidePanel(true, 4); break;
                case 5: currentIDkat = 0; ClearSidePanelForNew(5); ToggleEditModeForSidePanel(true, 5); break;
                case 6: currentIDkat = 0; ClearSidePanelForNew(6); ToggleEditModeForSidePanel(true, 6); break;
                case 7: currentIDkat = 0; ClearSidePanelForNew(7); ToggleEditModeForSidePanel(true, 7); break;
                case 8: currentIDkat = 0; ClearSidePanelForNew(8); ToggleEditModeForSidePanel(true, 8); break;
            }
        }

        /// <summary>
        /// Turns on editing for the panel named by currentTab without touching currentIDkat, so a
        /// save afterwards updates the selected row. Values outside 1 to 8 are ignored.
        /// </summary>
        private void EditItemToolStripMenuItem_Click(object sender, EventArgs e)
        {
            switch (currentTab)
            {
                case 1: ToggleEditModeForSidePanel(true, 1); break;
                case 2: ToggleEditModeForSidePanel(true, 2); break;
                case 3: ToggleEditModeForSidePanel(true, 3); break;
                case 4: ToggleEditModeForSidePanel(true, 4); break;
                case 5: ToggleEditModeForSidePanel(true, 5); break;
                case 6: ToggleEditModeForSidePanel(true, 6); break;
                case 7: ToggleEditModeForSidePanel(true, 7); break;
                case 8: ToggleEditModeForSidePanel(true, 8); break;
            }
        }

        /// <summary>
        /// Marks the o_katalog row with the current IDkat as hidden after the user confirms. The
        /// row stays in the table, and currentTab is not read.
        /// </summary>
        private void DeleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using Form owner = new Form { TopMost = true };
            // The throwaway owner form is TopMost, so the question box is owned by a topmost
            // window. The using declaration disposes it when the method returns. The prompt shows
            // the id about to be hidden.
            DialogResult result = MessageBox.Show(owner, $@"Přejete si smazat zvolený záznam? {currentIDkat}", "Smazat", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                using (SqlConnection connection = new SqlConnection(AppState.ConnectionString))
                {
                    connection.Open();
                    string query = "UPDATE o_katalog SET visible = @visible, delete_by = @delete_by " +
                                    "WHERE IDkat = @IDkat";

                    using (SqlCommand cmd = new SqlCommand(query, connection))
                    {
                        cmd.Parameters.AddWithValue("@IDkat", currentIDkat);
                        // Setting visible to 0 with delete_by filled in is the whole delete: no
                        // DELETE statement is issued.
                        cmd.Parameters.AddWithValue("@visible", 0);
                        cmd.Parameters.AddWithValue("@delete_by", Engine.GetCurrentTime(true) + " " + LogUser.loggedUser.Name);

                        cmd.ExecuteNonQuery();
                    }
                }

                // The reload runs only after a confirmed delete. Choosing No leaves the data and
                // the grid as they were.
                CallDB();
            }
        }

        /// <summary>
        /// Disposes the designer's component container only on an explicit dispose, when disposing
        /// is true and the container exists, and always lets the base Form release its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
