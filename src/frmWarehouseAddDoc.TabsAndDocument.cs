/*
 * Catalog and document-entry logic for a form that builds a warehouse document from catalog items.
 * Eight catalog grids share one display area: a category button click first swaps the button
 * images through LightUpTab, then ShowSelectedTab makes the matching grid the only visible one,
 * stores its number in currentTab and fills the description panel through SetDesc. Selection
 * changes in any grid also refill that panel. Items picked for the document live in
 * CatalogItem.catalogItems, which is shown in AddToDocDataGridView. ConfirmButton_Click writes one
 * header row and one data row per item to the database, then clears that list and closes the form.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace QuabeTec
{
    public partial class frmWarehouseAddDoc : Form
    {
        /// <summary>
        /// Reports whether the custom price box holds exactly zero; for example 0.00 gives true and
        /// 0.01 gives false.
        /// </summary>
        private bool IsPriceZero()
        {
            if (CustomPriceNumericUpDown.Value == 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Shows one catalog grid by number and hides the other seven, so no two grids ever
        /// overlap. The numbering is 1 Zátky, 2 Kónické zátky, 3 Bar Top, 4 Kapsle, 5 Šroubové
        /// uzávěry, 6 Vývrtky, 7 Ostatní, 8 Enologie. A number outside 1 to 8 matches no case and
        /// leaves visibility, currentTab, the label and the description panel unchanged.
        /// </summary>
        void ShowSelectedTab(int tab)
        {
            switch (tab)
            {
                case 1:
                    {
                        // currentTab keeps the number of the visible category for code that needs
                        // to know which grid is active.
                        currentTab = 1;
                        CatalogZatkyDataGridView.Visible = true;
                        TabLabel.Text = "> Zátky";
                        CatalogKonZatkyDataGridView.Visible = false;
                        CatalogBarTopZatkyDataGridView.Visible = false;
                        CatalogKapsleDataGridView.Visible = false;
                        CatalogSroubUzaveryDataGridView.Visible = false;
                        CatalogVyvrtkyDataGridView.Visible = false;
                        CatalogEnologieDataGridView.Visible = false;
                        CatalogOstatniDataGridView.Visible = false;
                        // The description panel is refilled from the newly shown grid. Without
                        // this call it would still show the item from the previous category.
                        SetDesc(CatalogZatkyDataGridView);
                        break;
                    }
                case 2:
                    {
                        currentTab = 2;
                        CatalogKonZatkyDataGridView.Visible = true;
                        TabLabel.Text = "> Kónické zátky";
                        CatalogZatkyDataGridView.Visible = false;
                        CatalogBarTopZatkyDataGridView.Visible = false;
                        CatalogKapsleDataGridView.Visible = false;
                        CatalogSroubUzaveryDataGridView.Visible = false;
                        CatalogVyvrtkyDataGridView.Visible = false;
                        CatalogEnologieDataGridView.Visible = false;
                        CatalogOstatniDataGridView.Visible = false;
                        SetDesc(CatalogKonZatkyDataGridView);
                        break;
                    }
                case 3:
                    {
                        currentTab = 3;
                        CatalogBarTopZatkyDataGridView.Visible = true;
                        TabLabel.Text = "> Bar Top Zátky";
                        CatalogZatkyDataGridView.Visible = false;
                        CatalogKonZatkyDataGridView.Visible = false;
                        CatalogKapsleDataGridView.Visible = false;
                        CatalogSroubUzaveryDataGridView.Visible = false;
                        CatalogVyvrtkyDataGridView.Visible = false;
                        CatalogEnologieDataGridView.Visible = false;
                        CatalogOstatniDataGridView.Visible = false;
                        SetDesc(CatalogBarTopZatkyDataGridView);
                        break;
                    }
                case 4:
                    {
                        currentTab = 4;
                        CatalogKapsleDataGridView.Visible = true;
                        TabLabel.Text = "> Kapsle";
                        CatalogZatkyDataGridView.Visible = false;
                        CatalogKonZatkyDataGridView.Visible = false;
                        CatalogBarTopZatkyDataGridView.Visible = false;
                        CatalogSroubUzaveryDataGridView.Visible = false;
                        CatalogVyvrtkyDataGridView.Visible = false;
                        CatalogEnologieDataGridView.Visible = false;
                        CatalogOstatniDataGridView.Visible = false;
                        SetDesc(CatalogKapsleDataGridView);
                        break;
                    }
                case 5:
                    {
                        currentTab = 5;
                        CatalogSroubUzaveryDataGridView.Visible = true;
                        TabLabel.Text = "> Šroubové uzávěry";
                        CatalogZatkyDataGridView.Visible = false;
                        CatalogKonZatkyDataGridView.Visible = false;
                        CatalogBarTopZatkyDataGridView.Visible = false;
                        CatalogKapsleDataGridView.Visible = false;
                        CatalogVyvrtkyDataGridView.Visible = false;
                        CatalogEnologieDataGridView.Visible = false;
                        CatalogOstatniDataGridView.Visible = false;
                        SetDesc(CatalogSroubUzaveryDataGridView);
                        break;
                    }
                case 6:
                    {
                        currentTab = 6;
                        CatalogVyvrtkyDataGridView.Visible = true;
                        TabLabel.Text = "> Vývrtky";
                        CatalogZatkyDataGridView.Visible = false;
                        CatalogKonZatkyDataGridView.Visible = false;
                        CatalogBarTopZatkyDataGridView.Visible = false;
                        CatalogKapsleDataGridView.Visible = false;
                        CatalogSroubUzaveryDataGridView.Visible = false;
                        CatalogEnologieDataGridView.Visible = false;
                        CatalogOstatniDataGridView.Visible = false;
                        SetDesc(CatalogVyvrtkyDataGridView);
                        break;
                    }
                // Case 7 is Ostatní and case 8 is Enologie. This is the reverse of the order in
                // which their buttons are handled below, so any new call must use these numbers.
                case 7:
                    {
                        currentTab = 7;
                        CatalogOstatniDataGridView.Visible = true;
                        TabLabel.Text = "> Ostatní";
                        CatalogZatkyDataGridView.Visible = false;
                        CatalogKonZatkyDataGridView.Visible = false;
                        CatalogBarTopZatkyDataGridView.Visible = false;
                        CatalogKapsleDataGridView.Visible = false;
                        CatalogSroubUzaveryDataGridView.Visible = false;
                        CatalogVyvrtkyDataGridView.Visible = false;
                        CatalogEnologieDataGridView.Visible = false;
                        SetDesc(CatalogOstatniDataGridView);
                        break;
                    }
                case 8:
                    {
                        currentTab = 8;
                        CatalogEnologieDataGridView.Visible = true;
                        TabLabel.Text = "> Enologie";
                        CatalogZatkyDataGridView.Visible = false;
                        CatalogKonZatkyDataGridView.Visible = false;
                        CatalogBarTopZatkyDataGridView.Visible = false;
                        CatalogKapsleDataGridView.Visible = false;
                        CatalogSroubUzaveryDataGridView.Visible = false;
                        CatalogVyvrtkyDataGridView.Visible = false;
                        CatalogOstatniDataGridView.Visible = false;
                        SetDesc(CatalogEnologieDataGridView);
                        break;
                    }
            }
        }

        /// <summary>
        /// Gives the chosen category button its selected image and resets the other seven to their
        /// plain images. Only one button looks selected at a time. It uses the same numbering as
        /// ShowSelectedTab, and a number outside 1 to 8 leaves every image as it was.
        /// </summary>
        void LightUpTab(int tab)
        {
            switch (tab)
            {
                case 1:
                    {
                        ZatkyButton.Image = Properties.Resources.zatkySel;
                        KonZatkyButton.Image = Properties.Resources.konZatNon;
                        BarTopZatkyButton.Image = Properties.Resources.barTopZatkyNon;
                        KapsleButton.Image = Properties.Resources.kapsleNon;
                        SroubUzaveryButton.Image = Properties.Resources.sroubUzaveryNon;
                        VyvrtkyButton.Image = Properties.Resources.vyvrtkyNon;
                        EnologieButton.Image = Properties.Resources.enologieNon;
                        OstatniButton.Image = Properties.Resources.ostatniNon;
                        break;
                    }
                case 2:
                    {
                        ZatkyButton.Image = Properties.Resources.zatkyNon;
                        KonZatkyButton.Image = Properties.Resources.konZatSel;
                        BarTopZatkyButton.Image = Properties.Resources.barTopZatkyNon;
                        KapsleButton.Image = Properties.Resources.kapsleNon;
                        SroubUzaveryButton.Image = Properties.Resources.sroubUzaveryNon;
                        VyvrtkyButton.Image = Properties.Resources.vyvrtkyNon;
                        EnologieButton.Image = Properties.Resources.enologieNon;
                        OstatniButton.Image = Properties.Resources.ostatniNon;
                        break;
                    }
                case 3:
                    {
                        ZatkyButton.Image = Properties.Resources.zatkyNon;
                        KonZatkyButton.Image = Properties.Resources.konZatNon;
                        BarTopZatkyButton.Image = Properties.Resources.barTopZatkySel;
                        KapsleButton.Image = Properties.Resources.kapsleNon;
                        SroubUzaveryButton.Image = Properties.Resources.sroubUzaveryNon;
                        VyvrtkyButton.Image = Properties.Resources.vyvrtkyNon;
                        EnologieButton.Image = Properties.Resources.enologieNon;
                        OstatniButton.Image = Properties.Resources.ostatniNon;
                        break;
                    }
                case 4:
                    {
                        ZatkyButton.Image = Properties.Resources.zatkyNon;
                        KonZatkyButton.Image = Properties.Resources.konZatNon;
                        BarTopZatkyButton.Image = Properties.Resources.barTopZatkyNon;
                        KapsleButton.Image = Properties.Resources.kapsleSel;
                        SroubUzaveryButton.Image = Properties.Resources.sroubUzaveryNon;
                        VyvrtkyButton.Image = Properties.Resources.vyvrtkyNon;
                        EnologieButton.Image = Properties.Resources.enologieNon;
                        OstatniButton.Image = Properties.Resources.ostatniNon;
                        break;
                    }
                case 5:
                    {
                        ZatkyButton.Image = Properties.Resources.zatkyNon;
                        KonZatkyButton.Image = Properties.Resources.konZatNon;
                        BarTopZatkyButton.Image = Properties.Resources.barTopZatkyNon;
                        KapsleButton.Image = Properties.Resources.kapsleNon;
                        SroubUzaveryButton.Image = Properties.Resources.sroubUzaverySel;
                        VyvrtkyButton.Image = Properties.Resources.vyvrtkyNon;
                        EnologieButton.Image = Properties.Resources.enologieNon;
                        OstatniButton.Image = Properties.Resources.ostatniNon;
                        break;
                    }
                case 6:
                    {
                        ZatkyButton.Image = Properties.Resources.zatkyNon;
                        KonZatkyButton.Image = Properties.Resources.konZatNon;
                        BarTopZatkyButton.Image = Properties.Resources.barTopZatkyNon;
                        KapsleButton.Image = Properties.Resources.kapsleNon;
                        SroubUzaveryButton.Image = Properties.Resources.sroubUzaveryNon;
                        VyvrtkyButton.Image = Properties.Resources.vyvrtkySel;
                        EnologieButton.Image = Properties.Resources.enologieNon;
                        OstatniButton.Image = Properties.Resources.ostatniNon;
                        break;
                    }
                case 7:
                    {
                        ZatkyButton.Image = Properties.Resources.zatkyNon;
                        KonZatkyButton.Image = Properties.Resources.konZatNon;
                        BarTopZatkyButton.Image = Properties.Resources.barTopZatkyNon;
                        KapsleButton.Image = Properties.Resources.kapsleNon;
                        SroubUzaveryButton.Image = Properties.Resources.sroubUzaveryNon;
                        VyvrtkyButton.Image = Properties.Resources.vyvrtkyNon;
                        EnologieButton.Image = Properties.Resources.enologieNon;
                        OstatniButton.Image = Properties.Resources.ostatniSel;
                        break;
                    }
                case 8:
                    {
                        ZatkyButton.Image = Properties.Resources.zatkyNon;
                        KonZatkyButton.Image = Properties.Resources.konZatNon;
                        BarTopZatkyButton.Image = Properties.Resources.barTopZatkyNon;
                        KapsleButton.Image = Properties.Resources.kapsleNon;
                        SroubUzaveryButton.Image = Properties.Resources.sroubUzaveryNon;
                        VyvrtkyButton.Image = Properties.Resources.vyvrtkyNon;
                        EnologieButton.Image = Properties.Resources.enologieSel;
                        OstatniButton.Image = Properties.Resources.ostatniNon;
                        break;
                    }
            }
        }

        /// <summary>
        /// Each category click runs LightUpTab and then ShowSelectedTab with the same number, so
        /// the highlighted button and the visible grid always match.
        /// </summary>
        void ZatkyButton_Click(object sender, EventArgs e)
        {
            LightUpTab(1);
            ShowSelectedTab(1);
        }

        void KonZatkyButton_Click(object sender, EventArgs e)
        {
            LightUpTab(2);
            ShowSelectedTab(2);
        }

        void BarTopZatkyButton_Click(object sender, EventArgs e)
        {
            LightUpTab(3);
            ShowSelectedTab(3);
        }

        void KapsleButton_Click(object sender, EventArgs e)
        {
            LightUpTab(4);
            ShowSelectedTab(4);
        }

        void SroubUzaveryButton_Click(object sender, EventArgs e)
        {
            LightUpTab(5);
            ShowSelectedTab(5);
        }

        void VyvrtkyButton_Click(object sender, EventArgs e)
        {
            LightUpTab(6);
            ShowSelectedTab(6);
        }

        /// <summary>
        /// The Enologie button passes 8 and the Ostatní button passes 7, following the case
        /// numbering rather than the order of the handlers.
        /// </summary>
        void EnologieButton_Click(object sender, EventArgs e)
        {
            LightUpTab(8);
            ShowSelectedTab(8);
        }

        void OstatniButton_Click(object sender, EventArgs e)
        {
            LightUpTab(7);
            ShowSelectedTab(7);
        }

        /// <summary>
        /// Copies name, catalog number, note, price and currency from one grid row into the
        /// description panel. It also seeds the custom price box and custom currency box with that
        /// row's price and currency. It reads from the current row if there is one, otherwise from
        /// the first row, and it clears the panel when the grid is empty. The grid must have
        /// columns named "název", "kat. číslo", "poznámka", "cena" and "měna".
        /// </summary>
        void SetDesc(DataGridView dgv)
        {
            if (dgv.CurrentRow != null)
            {
                DescNazevTB.Text = Convert.ToString(dgv.CurrentRow.Cells["název"].Value);
                DescKatCisloTB.Text = Convert.ToString(dgv.CurrentRow.Cells["kat. číslo"].Value);
                DescPoznTB.Text = Convert.ToString(dgv.CurrentRow.Cells["poznámka"].Value);
                DescCenaTB.Text = Convert.ToString(dgv.CurrentRow.Cells["cena"].Value);
                // The currency is picked by comparing each combo item's display text with the cell
                // text. The loop has no break, so if two items match, the later one wins. If none
                // matches, the combo keeps its previous selection.
                for (int i = 0; i < DescMenaCB.Items.Count; i++)
                {
                    if (DescMenaCB.GetItemText(DescMenaCB.Items[i]) == Convert.ToString(dgv.CurrentRow.Cells["měna"].Value))
                    {
                        DescMenaCB.SelectedIndex = i;
                    }
                }
                // The row's price becomes the editable custom price, for example a cena cell of
                // 12.50 sets the box to 12.50. NumericUpDown.Value throws
                // ArgumentOutOfRangeException when the value lies outside the control's Minimum to
                // Maximum range.
                CustomPriceNumericUpDown.Value = Convert.ToDecimal(dgv.CurrentRow.Cells["cena"].Value);
                for (int i = 0; i < CustomCurrencyCB.Items.Count; i++)
                {
                    if (CustomCurrencyCB.GetItemText(CustomCurrencyCB.Items[i]) == Convert.ToString(dgv.CurrentRow.Cells["měna"].Value))
                    {
                        CustomCurrencyCB.SelectedIndex = i;
                    }
                }
            }
            else
            {
                // A grid with no current row may still contain rows, so the row count decides
                // between clearing the panel and falling back to row 0.
                if (dgv.Rows.Count == 0)
                {
                    DescNazevTB.Text = string.Empty;
                    DescKatCisloTB.Text = string.Empty;
                    DescPoznTB.Text = string.Empty;
                    DescCenaTB.Text = string.Empty;
                    // SelectedIndex -1 leaves the currency combo with no selection. The custom
                    // price and currency controls are not touched in this branch, so they keep the
                    // values from the last item shown.
                    DescMenaCB.SelectedIndex = -1;
                }
                else
                {
                    // With rows present but no current row, the first row stands in, so the panel
                    // is not left blank while the grid has data.
                    DescNazevTB.Text = Convert.ToString(dgv.Rows[0].Cells["název"].Value);
                    DescKatCisloTB.Text = Convert.ToString(dgv.Rows[0].Cells["kat. číslo"].Value);
                    DescPoznTB.Text = Convert.ToString(dgv.Rows[0].Cells["poznámka"].Value);
                    DescCenaTB.Text = Convert.ToString(dgv.Rows[0].Cells["cena"].Value);
                    for (int i = 0; i < DescMenaCB.Items.Count; i++)
                    {
                        if (DescMenaCB.GetItemText(DescMenaCB.Items[i]) == Convert.ToString(dgv.Rows[0].Cells["měna"].Value))
                        {
                            DescMenaCB.SelectedIndex = i;
                        }
                    }
                    CustomPriceNumericUpDown.Value = Convert.ToDecimal(dgv.Rows[0].Cells["cena"].Value);
                    for (int i = 0; i < CustomCurrencyCB.Items.Count; i++)
                    {
                        if (CustomCurrencyCB.GetItemText(CustomCurrencyCB.Items[i]) == Convert.ToString(dgv.Rows[0].Cells["měna"].Value))
                        {
                            CustomCurrencyCB.SelectedIndex = i;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Each selection handler refreshes the description from its own grid, whether or not that
        /// grid is the one currently visible.
        /// </summary>
        void CatalogZatkyDataGridView_SelectionChanged(object sender, EventArgs e)
        {
            SetDesc(CatalogZatkyDataGridView);
        }

        void CatalogKonZatkyDataGridView_SelectionChanged(object sender, EventArgs e)
        {
            SetDesc(CatalogKonZatkyDataGridView);
        }

        void CatalogBarTopZatkyDataGridView_SelectionChanged(object sender, EventArgs e)
        {
            SetDesc(CatalogBarTopZatkyDataGridView);
        }

        void CatalogKapsleDataGridView_SelectionChanged(object sender, EventArgs e)
        {
            SetDesc(CatalogKapsleDataGridView);
        }

        void CatalogSroubUzaveryDataGridView_SelectionChanged(object sender, EventArgs e)
        {
            SetDesc(CatalogSroubUzaveryDataGridView);
        }

        void CatalogVyvrtkyDataGridView_SelectionChanged(object sender, EventArgs e)
        {
            SetDesc(CatalogVyvrtkyDataGridView);
        }

        void CatalogEnologieDataGridView_SelectionChanged(object sender, EventArgs e)
        {
            SetDesc(CatalogEnologieDataGridView);
        }

        void CatalogOstatniDataGridView_SelectionChanged(object sender, EventArgs e)
        {
            SetDesc(CatalogOstatniDataGridView);
        }

        /// <summary>
        /// Reloads catalog data through CallDB without changing the search text.
        /// </summary>
        void RefreshButton_Click(object sender, EventArgs e)
        {
            CallDB();
        }

        /// <summary>
        /// The search box is emptied first so that the reload that follows starts without the
        /// search filter.
        /// </summary>
        void ClearFiltersButton_Click(object sender, EventArgs e)
        {
            SearchTB.Text = string.Empty;
            CallDB();
        }

        /// <summary>
        /// Saves the document. It first inserts a header row and gets its new ID, then inserts one
        /// data row per line of AddToDocDataGridView that points to that ID. An empty list only
        /// shows a warning and writes nothing.
        /// </summary>
        void ConfirmButton_Click(object sender, EventArgs e)
        {
            if (AddToDocDataGridView.Rows.Count == 0)
                MessageBox.Show("Nepřidali jste žádné položky", "Žádné položky", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            else
            {
                // head_id stays 0 only until ExecuteScalar returns the ID of the new header row.
                // Every data row below is written with that ID.
                int head_id = 0;

                using (SqlConnection con = new SqlConnection(AppState.ConnectionString))
                {
                    con.Open();
                    // OUTPUT inserted.IDshead returns the identity value generated for the new
                    // header as a one-row result, which ExecuteScalar reads as its first column.
                    string query = "INSERT INTO o_katalog_sklad_head(shead_num, shead_desc, storno, create_by) OUTPUT inserted.IDshead VALUES(@shead_num, @shead_desc, @storno, @create_by)";

                    using (SqlCommand com = new SqlCommand(query, con))
                    {
                        // The header is stored with number 0 and storno 0. The note text from
                        // PoznTB becomes its description.
                        com.Parameters.AddWithValue("@shead_num", 0);
                        com.Parameters.AddWithValue("@shead_desc", PoznTB.Text);
                        com.Parameters.AddWithValue("@storno", 0);
                        // create_by is one text value made of the current time from
                        // Engine.GetCurrentTime(true), a space and the logged-in user's name.
                        com.Parameters.AddWithValue("@create_by", Engine.GetCurrentTime(true) + " " + LogUser.loggedUser.Name);

                        head_id = Convert.ToInt32(com.ExecuteScalar());
                    }
                }


                // One insert runs per document line, each on its own connection and command, with
                // no transaction around the header and the lines. If an insert throws, the
                // exception leaves the handler, and the header and any earlier lines stay in the
                // database.
                foreach (DataGridViewRow item in AddToDocDataGridView.Rows)
                {
                    using (SqlConnection con = new SqlConnection(AppState.ConnectionString))
                    {
                        con.Open();
                        string query = "INSERT INTO o_katalog_sklad_data(IDshead, IDkat, mnozstvi, cenaKs, cenaCelkem) VALUES(@IDshead, @IDkat, @mnozstvi, @cenaKs, @cenaCelkem)";

                        using (SqlCommand com = new SqlCommand(query, con))
                        {
                            com.Parameters.AddWithValue("@IDshead", head_id);
                            // Cell values are converted to the column types: IDkat and Quantity to
                            // int, PcPrice and TotalPrice to double. A cell that cannot be
                            // converted throws, and the rows before it have already been written.
                            com.Parameters.AddWithValue("@IDkat", Convert.ToInt32(item.Cells["IDkat"].Value));
                            com.Parameters.AddWithValue("@mnozstvi", Convert.ToInt32(item.Cells["Quantity"].Value));
                            com.Parameters.AddWithValue("@cenaKs", Convert.ToDouble(item.Cells["PcPrice"].Value));
                            com.Parameters.AddWithValue("@cenaCelkem", Convert.ToDouble(item.Cells["TotalPrice"].Value));

                            com.ExecuteNonQuery();
                        }
                    }
                }
                // The flag tells other parts of the program to reload warehouse data. The shared
                // item list is cleared so the next document starts empty, and the form is closed.
                AppState.refreshWarehouseInfo = true;
                CatalogItem.catalogItems.Clear();
                Close();
            }
        }

        /// <summary>
        /// Asks for a new quantity for the double-clicked line and recalculates that line's total.
        /// It finds the line by the grid's current row index, which only works while grid rows and
        /// CatalogItem.catalogItems entries stay in the same order. The grid is then rebuilt
        /// through UpdateAddToDocDGV.
        /// </summary>
        void AddToDocDataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // The conversion to int throws if the entered value is not a whole number. The
                // catch below then shows the "Nesprávná hodnota" message, and the item's Quantity
                // and TotalPrice stay unchanged.
                int new_qnt = Convert.ToInt32(Engine.EditQuantity());
                CatalogItem.catalogItems[AddToDocDataGridView.CurrentCell.RowIndex].Quantity = new_qnt;
                // The total is the quantity times the unit price, rounded to two decimals. For
                // example, 3 pieces at 12.40 give 37.2.
                CatalogItem.catalogItems[AddToDocDataGridView.CurrentCell.RowIndex].TotalPrice = Math.Round(CatalogItem.catalogItems[AddToDocDataGridView.CurrentCell.RowIndex].Quantity * CatalogItem.catalogItems[AddToDocDataGridView.CurrentCell.RowIndex].PcPrice, 2);
                UpdateAddToDocDGV();
            }
            catch (Exception)
            {
                MessageBox.Show("Nesprávná hodnota", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
        }

        /// <summary>
        /// The Delete key removes the line at the grid's current row from CatalogItem.catalogItems
        /// after a yes/no confirmation, then rebuilds the grid. Other keys do nothing here.
        /// </summary>
        void frmWarehouseAddDoc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                // On an empty list the key only shows a warning, so RemoveAt is never called with
                // a row index that does not exist.
                if (AddToDocDataGridView.Rows.Count == 0)
                    MessageBox.Show("Nelze odstranit položku z prázdného seznamu", "Prázdný seznam", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                else
                {
                    using Form owner = new Form() { TopMost = true };
                    // The message box is owned by a temporary TopMost form so it appears in front
                    // of other windows. The using declaration disposes that form at the end of the
                    // else block.
                    DialogResult res_warn = MessageBox.Show(owner, "Přejete si odebrat zvolený záznam?", "Smazat", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (res_warn == DialogResult.Yes)
                    {
                        // The removal uses the same index mapping as the double-click handler:
                        // grid row i is list entry i.
                        CatalogItem.catalogItems.RemoveAt(AddToDocDataGridView.CurrentCell.RowIndex);
                        UpdateAddToDocDGV();
                    }
                }
            }
        }

        /// <summary>
        /// The Refresh and Clear Filters buttons show an active image while the mouse is over them.
        /// The matching MouseLeave handlers restore the white image.
        /// </summary>
        void RefreshButton_MouseEnter(object sender, EventArgs e)
        {
            RefreshButton.Image = Properties.Resources.RefreshActive;
        }

        /// <summary>
        /// Restores the plain white refresh image when the pointer leaves, undoing MouseEnter.
        /// </summary>
        void RefreshButton_MouseLeave(object sender, EventArgs e)
        {
            RefreshButton.Image = Properties.Resources.RefreshWhite;
        }

        /// <summary>
        /// Switches the clear-filters button to the orange cross while the pointer is over it.
        /// </summary>
        void ClearFiltersButton_MouseEnter(object sender, EventArgs e)
        {
            ClearFiltersButton.Image = Properties.Resources.CrossOrange;
        }

        /// <summary>
        /// Returns the clear-filters button to the white cross when the pointer leaves.
        /// </summary>
        void ClearFiltersButton_MouseLeave(object sender, EventArgs e)
        {
            ClearFiltersButton.Image = Properties.Resources.CrossWhite;
        }
    }
}
