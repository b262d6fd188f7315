/*
 * Keeps the same catalog item from being placed twice in the document built on this form.
 * HasDuplicate reads the class field currentTab to pick one of eight catalog grids. It takes that
 * grid's selected row, or its first row when nothing is selected, and compares its IDkat value
 * with the IDkat of every row already in AddToDocDataGridView. On the first match it shows an
 * information message and returns true; otherwise it returns false. The method only reads the
 * grids and never changes them.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace QuabeTec
{
    public partial class frmWarehouseAddDoc : Form
    {
        /// <summary>
        /// Returns true once any row of AddToDocDataGridView has the same IDkat as the candidate
        /// catalog row. It returns false when no row matches, when the document grid has no rows,
        /// or when currentTab is outside 1 to 8. Example: the document holds IDs 5 and 12, the tab
        /// is 4, and the selected capsule row has ID 12; the second pass matches and true is
        /// returned. With ID 7 instead, the loop ends and false is returned.
        /// </summary>
        private bool HasDuplicate()
        {
            //Funkce ktera kontroluje ze uzivatel nepridal duplicitni polozku
            switch (currentTab)
            {
                // Each case from 1 to 8 maps currentTab to exactly one catalog grid, and the cases
                // differ only in which grid is read, so a new tab needs its own case of the same
                // shape.
                case 1:
                    // The candidate row is re-read on every pass but does not change during the
                    // loop, so the result depends only on whether any document row matches.
                    foreach (DataGridViewRow row in AddToDocDataGridView.Rows)
                    {
                        // With no current row, the first catalog row stands in as the candidate,
                        // so this branch needs Rows[0] to exist.
                        if (CatalogZatkyDataGridView.CurrentRow == null)
                        {
                            // Both sides go through Convert.ToInt32, so values stored as different
                            // types, such as the string "12" and the integer 12, compare equal as
                            // numbers; a null cell value converts to 0.
                            if (Convert.ToInt32(row.Cells["IDkat"].Value) == Convert.ToInt32(CatalogZatkyDataGridView.Rows[0].Cells["IDkat"].Value))
                            {
                                // The user is told about the duplicate here, and the method
                                // returns at once, so at most one message appears per call.
                                MessageBox.Show("Položka byla již přidána", "Položka přidána", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return true;
                            }
                        }
                        else
                        {
                            // A selected row takes precedence over the first row, so the check
                            // follows whatever the user highlighted in the catalog.
                            if (Convert.ToInt32(row.Cells["IDkat"].Value) == Convert.ToInt32(CatalogZatkyDataGridView.CurrentRow.Cells["IDkat"].Value))
                            {
                                MessageBox.Show("Položka byla již přidána", "Položka přidána", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return true;
                            }
                        }
                    }
                    // Reaching break means no document row matched the candidate for this tab, and
                    // control goes on to the final return false.
                    break;
                // Tab 2 applies the same first-row fallback and numeric IDkat comparison to
                // CatalogKonZatkyDataGridView.
                case 2:
                    foreach (DataGridViewRow row in AddToDocDataGridView.Rows)
                    {
                        if (CatalogKonZatkyDataGridView.CurrentRow == null)
                        {
                            if (Convert.ToInt32(row.Cells["IDkat"].Value) == Convert.ToInt32(CatalogKonZatkyDataGridView.Rows[0].Cells["IDkat"].Value))
                            {
                                MessageBox.Show("Položka byla již přidána", "Položka přidána", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return true;
                            }
                        }
                        else
                        {
                            if (Convert.ToInt32(row.Cells["IDkat"].Value) == Convert.ToInt32(CatalogKonZatkyDataGridView.CurrentRow.Cells["IDkat"].Value))
                            {
                                MessageBox.Show("Položka byla již přidána", "Položka přidána", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return true;
                            }
                        }
                    }
                    break;
                // Tab 3 checks CatalogBarTopZatkyDataGridView by the same rules.
                case 3:
                    foreach (DataGridViewRow row in AddToDocDataGridView.Rows)
                    {
                        if (CatalogBarTopZatkyDataGridView.CurrentRow == null)
                        {
                            if (Convert.ToInt32(row.Cells["IDkat"].Value) == Convert.ToInt32(CatalogBarTopZatkyDataGridView.Rows[0].Cells["IDkat"].Value))
                            {
                                MessageBox.Show("Položka byla již přidána", "Položka přidána", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return true;
                            }
                        }
                        else
                        {
                            if (Convert.ToInt32(row.Cells["IDkat"].Value) == Convert.ToInt32(CatalogBarTopZatkyDataGridView.CurrentRow.Cells["IDkat"].Value))
                            {
                                MessageBox.Show("Položka byla již přidána", "Položka přidána", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return true;
                            }
                        }
                    }
                    break;
                // Tab 4 checks CatalogKapsleDataGridView by the same rules.
                case 4:
                    foreach (DataGridViewRow row in AddToDocDataGridView.Rows)
                    {
                        if (CatalogKapsleDataGridView.CurrentRow == null)
                        {
                            if (Convert.ToInt32(row.Cells["IDkat"].Value) == Convert.ToInt32(CatalogKapsleDataGridView.Rows[0].Cells["IDkat"].Value))
                            {
                                MessageBox.Show("Položka byla již přidána", "Položka přidána", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return true;
                            }
                        }
                        else
                        {
                            if (Convert.ToInt32(row.Cells["IDkat"].Value) == Convert.ToInt32(CatalogKapsleDataGridView.CurrentRow.Cells["IDkat"].Value))
                            {
                                MessageBox.Show("Položka byla již přidána", "Položka přidána", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return true;
                            }
                        }
                    }
                    break;
                // Tab 5 checks CatalogSroubUzaveryDataGridView by the same rules.
                case 5:
                    foreach (DataGridViewRow row in AddToDocDataGridView.Rows)
                    {
                        if (CatalogSroubUzaveryDataGridView.CurrentRow == null)
                        {
                            if (Convert.ToInt32(row.Cells["IDkat"].Value) == Convert.ToInt32(CatalogSroubUzaveryDataGridView.Rows[0].Cells["IDkat"].Value))
                            {
                                MessageBox.Show("Položka byla již přidána", "Položka přidána", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return true;
                            }
                        }
                        else
                        {
                            if (Convert.ToInt32(row.Cells["IDkat"].Value) == Convert.ToInt32(CatalogSroubUzaveryDataGridView.CurrentRow.Cells["IDkat"].Value))
                            {
                                MessageBox.Show("Položka byla již přidána", "Položka přidána", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return true;
                            }
                        }
                    }
                    break;
                // Tab 6 checks CatalogVyvrtkyDataGridView by the same rules.
                case 6:
                    foreach (DataGridViewRow row in AddToDocDataGridView.Rows)
                    {
                        if (CatalogVyvrtkyDataGridView.CurrentRow == null)
                        {
                            if (Convert.ToInt32(row.Cells["IDkat"].Value) == Convert.ToInt32(CatalogVyvrtkyDataGridView.Rows[0].Cells["IDkat"].Value))
                            {
                                MessageBox.Show("Položka byla již přidána", "Položka přidána", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return true;
                            }
                        }
                        else
                        {
                            if (Convert.ToInt32(row.Cells["IDkat"].Value) == Convert.ToInt32(CatalogVyvrtkyDataGridView.CurrentRow.Cells["IDkat"].Value))
                            {
                                MessageBox.Show("Položka byla již přidána", "Položka přidána", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return true;
                            }
                        }
                    }
                    break;
                // Tab 7 checks CatalogOstatniDataGridView by the same rules.
                case 7:
                    foreach (DataGridViewRow row in AddToDocDataGridView.Rows)
                    {
                        if (CatalogOstatniDataGridView.CurrentRow == null)
                        {
                            if (Convert.ToInt32(row.Cells["IDkat"].Value) == Convert.ToInt32(CatalogOstatniDataGridView.Rows[0].Cells["IDkat"].Value))
                            {
                                MessageBox.Show("Položka byla již přidána", "Položka přidána", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return true;
                            }
                        }
                        else
                        {
                            if (Convert.ToInt32(row.Cells["IDkat"].Value) == Convert.ToInt32(CatalogOstatniDataGridView.CurrentRow.Cells["IDkat"].Value))
                            {
                                MessageBox.Show("Položka byla již přidána", "Položka přidána", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return true;
                            }
                        }
                    }
                    break;
                // Tab 8 checks CatalogEnologieDataGridView. Like every other case, it needs a
                // column named IDkat in both the catalog grid and the document grid.
                case 8:
                    foreach (DataGridViewRow row in AddToDocDataGridView.Rows)
                    {
                        if (CatalogEnologieDataGridView.CurrentRow == null)
                        {
                            if (Convert.ToInt32(row.Cells["IDkat"].Value) == Convert.ToInt32(CatalogEnologieDataGridView.Rows[0].Cells["IDkat"].Value))
                            {
                                MessageBox.Show("Položka byla již přidána", "Položka přidána", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return true;
                            }
                        }
                        else
                        {
                            if (Convert.ToInt32(row.Cells["IDkat"].Value) == Convert.ToInt32(CatalogEnologieDataGridView.CurrentRow.Cells["IDkat"].Value))
                            {
                                MessageBox.Show("Položka byla již přidána", "Položka přidána", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return true;
                            }
                        }
                    }
                    break;
                // Any other currentTab value, such as 0, skips checking entirely and is reported
                // as no duplicate.
                default:
                    break;
            }
            // Reached only when the chosen case found no match or when the tab was not one of 1 to
            // 8.
            return false;
        }
    }
}
