using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace QuabeTec
{
    public partial class frmCatalogSP : Form
    {
        #region KAPSLE

        /// <summary>
        /// Saves the Kapsle side panel as catalog type 4. It runs an INSERT when currentIDkat is 0
        /// and otherwise an UPDATE of that IDkat, then leaves edit mode and reloads.
        /// </summary>
        private void KapsleSaveButton_Click(object sender, EventArgs e)
        {
            if (currentIDkat == 0)
            {
                using (SqlConnection conn = new SqlConnection(AppState.ConnectionString))
                {
                    conn.Open();
                    // ciselnik_2 is not listed, so a new row gets whatever the table supplies for
                    // an omitted column, and the UPDATE leaves it unchanged.
                    string query = "INSERT INTO o_katalog(typ, nazev, katcis, rozmer_1, rozmer_2, ciselnik_1, cena, mena, pozn, create_by) " +
                        "VALUES(@typ, @nazev, @katcis, @rozmer_1, @rozmer_2, @ciselnik_1, @cena, @mena, @pozn, @create_by)";
                    using (SqlCommand cmd = new SqlCommand(query, conn))
                    {
                        cmd.Parameters.AddWithValue("@typ", 4);
                        cmd.Parameters.AddWithValue("@nazev", KapsleNazevTB.Text);
                        cmd.Parameters.AddWithValue("@katcis", KapsleKatCisloTB.Text);
                        // Unlike Zatky, this type stores diameter in rozmer_1 and length in
                        // rozmer_2.
                        cmd.Parameters.AddWithValue("@rozmer_1", KapslePrumerTB.Text);
                        cmd.Parameters.AddWithValue("@rozmer_2", KapsleDelkaTB.Text);
                        // The material choice is stored in ciselnik_1. Its combo items must expose
                        // Value, and an empty selection fails at run time.
                        cmd.Parameters.AddWithValue("@ciselnik_1", ((dynamic)KapsleMatCB.SelectedItem).Value);
                        cmd.Parameters.AddWithValue("@cena", Convert.ToDouble(KapsleCenaNumericUpDown.Value));
                        cmd.Parameters.AddWithValue("@mena", ((dynamic)KapsleMenaCB.SelectedItem).Value);
                        cmd.Parameters.AddWithValue("@pozn", KapslePoznTB.Text);
                        cmd.Parameters.AddWithValue("@create_by", Engine.GetCurrentTime(true) + " " + LogUser.loggedUser.Name);
                        cmd.ExecuteNonQuery();
                    }
                }
            }
            else
            {
                using (SqlConnection conn = new SqlConnection(AppState.ConnectionString))
                {
                    conn.Open();
                    // The type is not in the SET list, so an update never moves a record to
                    // another type.
                    string query = "UPDATE o_katalog SET nazev = @nazev, katcis = @katcis, rozmer_1 = @rozmer_1, " +
                        "rozmer_2 = @rozmer_2, ciselnik_1 = @ciselnik_1, cena = @cena, mena = @mena, pozn = @pozn, " +
                        "change_by = @change_by WHERE IDkat = @IDkat";
                    using (SqlCommand cmd = new SqlCommand(query, conn))
                    {
                        cmd.Parameters.AddWithValue("@IDkat", currentIDkat);
                        cmd.Parameters.AddWithValue("@nazev", KapsleNazevTB.Text);
                        cmd.Parameters.AddWithValue("@katcis", KapsleKatCisloTB.Text);
                        cmd.Parameters.AddWithValue("@rozmer_1", KapslePrumerTB.Text);
                        cmd.Parameters.AddWithValue("@rozmer_2", KapsleDelkaTB.Text);
                        cmd.Parameters.AddWithValue("@ciselnik_1", ((dynamic)KapsleMatCB.SelectedItem).Value);
                        cmd.Parameters.AddWithValue("@cena", Convert.ToDouble(KapsleCenaNumericUpDown.Value));
                        cmd.Parameters.AddWithValue("@mena", ((dynamic)KapsleMenaCB.SelectedItem).Value);
                        cmd.Parameters.AddWithValue("@pozn", KapslePoznTB.Text);
                        cmd.Parameters.AddWithValue("@change_by", Engine.GetCurrentTime(true) + " " + LogUser.loggedUser.Name);
                        cmd.ExecuteNonQuery();
                    }
                }
            }

            // As in the other save handlers, edit mode goes off before the reload, so a
            // SelectionChanged raised by it finds currentEditMode at 0.
            ToggleEditModeForSidePanel(false, 4);
            CallDB();
        }

        private void KapsleAddButton_Click(object sender, EventArgs e)
        {
            // Resetting the id first makes the toggle demand the add right and routes the next
            // save to INSERT.
            currentIDkat = 0;
            ClearSidePanelForNew(4);
            ToggleEditModeForSidePanel(true, 4);
        }

        private void KapsleEditButton_Click(object sender, EventArgs e)
        {
            ToggleEditModeForSidePanel(true, 4);
        }

        private void KapsleDataGridView_SelectionChanged(object sender, EventArgs e)
        {
            // Leaving edit mode on a selection change drops unsaved edits. The guard keeps users
            // who were not editing from seeing the permission message.
            if (currentEditMode != 0)
                ToggleEditModeForSidePanel(false, 4);

            // With a hidden grid or no current row, FillTheSidePanel works from the previous
            // currentIDkat.
            if (KapsleDataGridView.CurrentRow != null && KapsleDataGridView.Visible)
                currentIDkat = Convert.ToInt32(KapsleDataGridView.CurrentRow.Cells["IDkat"].Value);

            IDkatLabel.Text = currentIDkat.ToString();
            FillTheSidePanel(4);
        }

        private void KapsleDataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            ToggleEditModeForSidePanel(true, 4);
        }
        #endregion

        #region SROUBY UZAVERY

        /// <summary>
        /// Saves the SroubUzavery side panel as catalog type 5: INSERT when currentIDkat is 0,
        /// UPDATE otherwise.
        /// </summary>
        private void SroubUzaverySaveButton_Click(object sender, EventArgs e)
        {
            if(currentIDkat == 0)
            {
                using (SqlConnection conn = new SqlConnection(AppState.ConnectionString))
                {
                    conn.Open();
                    string query = "INSERT INTO o_katalog(typ, nazev, katcis, rozmer_1, rozmer_2, ciselnik_1, ciselnik_2, cena, mena, pozn, create_by) " +
                        "VALUES(@typ, @nazev, @katcis, @rozmer_1, @rozmer_2, @ciselnik_1, @ciselnik_2, @cena, @mena, @pozn, @create_by)";
                    using (SqlCommand cmd = new SqlCommand(query, conn))
                    {
                        cmd.Parameters.AddWithValue("@typ", 5);
                        cmd.Parameters.AddWithValue("@nazev", SroubUzaveryNazevTB.Text);
                        cmd.Parameters.AddWithValue("@katcis", SroubUzaveryKatCisloTB.Text);
                        // Diameter goes to rozmer_1 and length to rozmer_2, in the same order as
                        // Kapsle.
                        cmd.Parameters.AddWithValue("@rozmer_1", SroubUzaveryPrumerTB.Text);
                        cmd.Parameters.AddWithValue("@rozmer_2", SroubUzaveryDelkaTB.Text);
                        // Both lookup columns are fixed at 1 for this type on insert and on
                        // update; the panel has no control for them.
                        cmd.Parameters.AddWithValue("@ciselnik_1", 1);
                        cmd.Parameters.AddWithValue("@ciselnik_2", 1);
                        cmd.Parameters.AddWithValue("@cena", Convert.ToDouble(SroubUzaveryCenaNumericUpDown.Value));
                        cmd.Parameters.AddWithValue("@mena", ((dynamic)SroubUzaveryMenaCB.SelectedItem).Value);
                        cmd.Parameters.AddWithValue("@pozn", SroubUzaveryPoznTB.Text);
                        cmd.Parameters.AddWithValue("@create_by", Engine.GetCurrentTime(true) + " " + LogUser.loggedUser.Name);
                        cmd.ExecuteNonQuery();
                    }
                }
            }
            else
            {
                using (SqlConnection conn = new SqlConnection(AppState.ConnectionString))
                {
                    conn.Open();
                    string query = "UPDATE o_katalog SET nazev = @nazev, katcis = @katcis, rozmer_1 = @rozmer_1, rozmer_2 = @rozmer_2, ciselnik_1 = @ciselnik_1, ciselnik_2 = @ciselnik_2, " +
                        "cena = @cena, mena = @mena, pozn = @pozn, change_by = @change_by WHERE IDkat = @IDkat";
                    using (SqlCommand cmd = new SqlCommand(query, conn))
                    {
                        cmd.Parameters.AddWithValue("@IDkat", currentIDkat);
                        cmd.Parameters.AddWithValue("@nazev", SroubUzaveryNazevTB.Text);
                        cmd.Parameters.AddWithValue("@katcis", SroubUzaveryKatCisloTB.Text);
                        cmd.Parameters.AddWithValue("@rozmer_1", SroubUzaveryPrumerTB.Text);
                        cmd.Parameters.AddWithValue("@rozmer_2", SroubUzaveryDelkaTB.Text);
                        cmd.Parameters.AddWithValue("@ciselnik_1", 1);
                        cmd.Parameters.AddWithValue("@ciselnik_2", 1);
                        cmd.Parameters.AddWithValue("@cena", Convert.ToDouble(SroubUzaveryCenaNumericUpDown.Value));
                        cmd.Parameters.AddWithValue("@mena", ((dynamic)SroubUzaveryMenaCB.SelectedItem).Value);
                        cmd.Parameters.AddWithValue("@pozn", SroubUzaveryPoznTB.Text);
                        cmd.Parameters.AddWithValue("@change_by", Engine.GetCurrentTime(true) + " " + LogUser.loggedUser.Name);
                        cmd.ExecuteNonQuery();
                    }
                }
            }

            // Edit mode goes off before the reload. A database exception skips both steps and
            // keeps the entered values in the editable panel.
            ToggleEditModeForSidePanel(false, 5);
            CallDB();
        }

        private void SroubUzaveryAddButton_Click(object sender, EventArgs e)
        {
            currentIDkat = 0;
            ClearSidePanelForNew(5);
            ToggleEditModeForSidePanel(true, 5);
        }

        private void SroubUzaveryEditButton_Click(object sender, EventArgs e)
        {
            ToggleEditModeForSidePanel(true, 5);
        }

        private void SroubUzaveryDataGridView_SelectionChanged(object sender, EventArgs e)
        {
            if (currentEditMode != 0)
                ToggleEditModeForSidePanel(false, 5);

            if (SroubUzaveryDataGridView.CurrentRow != null && SroubUzaveryDataGridView.Visible)
                currentIDkat = Convert.ToInt32(SroubUzaveryDataGridView.CurrentRow.Cells["IDkat"].Value);

            IDkatLabel.Text = currentIDkat.ToString();
            FillTheSidePanel(5);
        }

        private void SroubUzaveryDataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            ToggleEditModeForSidePanel(true, 5);
        }

        #endregion
    }
}
