/*
 * Runs the tabbed catalogue screen of frmCatalogSP. It has eight product tabs, and each tab has
 * its own grid, side panel, image button and comboboxes. A tab is identified by an integer from 1
 * to 8, and that number must mean the same tab in the click handlers, LightUpTab, ShowSelectedTab
 * and FillTheSidePanel. Clicking a tab button stores the number in the shared field currentTab,
 * swaps the button images so only that button shows its selected picture, then shows that tab's
 * panel and grid and hides the rest. FillTheSidePanel copies the grid's current row into the side
 * panel, picking combobox entries by display text, so the boxes filled by FillComboboxes must hold
 * their items before a selection can be made.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace QuabeTec
{
    public partial class frmCatalogSP : Form
    {
        /// <summary>
        /// Pairs every side-panel combobox with a numeric code and hands both to
        /// Engine.CallCiselnikyForCombobox. Boxes that appear under the same name on different tabs
        /// share a code: all eight ...MenaCB boxes receive 24. FillTheSidePanel later searches
        /// these boxes' Items, and an empty box simply yields no match there.
        /// </summary>
        private void FillComboboxes()
        {
            Engine.CallCiselnikyForCombobox(ZatkyMenaCB, 24);
            Engine.CallCiselnikyForCombobox(KonZatkyMenaCB, 24);
            Engine.CallCiselnikyForCombobox(BarTopZatkyMenaCB, 24);
            // BarTopZatky is the only tab with two boxes besides its Mena box. They use codes 10
            // and 11, and FillTheSidePanel matches them against the 'mat. hlavy' and 'mat. těla'
            // grid columns.
            Engine.CallCiselnikyForCombobox(BarTopZatkyMatHlavyCB, 10);
            Engine.CallCiselnikyForCombobox(BarTopZatkyMatTeloCB, 11);
            Engine.CallCiselnikyForCombobox(KapsleMenaCB, 24);
            // KapsleMatCB (code 12) is matched in FillTheSidePanel against the 'povrch. úprava'
            // column, not a column whose name contains 'mat'.
            Engine.CallCiselnikyForCombobox(KapsleMatCB, 12);
            Engine.CallCiselnikyForCombobox(SroubUzaveryMenaCB, 24);
            Engine.CallCiselnikyForCombobox(VyvrtkyMenaCB, 24);
            Engine.CallCiselnikyForCombobox(EnologieMenaCB, 24);
            // EnologieJednotkaCB and EnologieTypBaleniCB (codes 38 and 39) are matched against the
            // 'jednotka' and 'typ balení' columns. Enologie is the only tab with three comboboxes
            // filled here.
            Engine.CallCiselnikyForCombobox(EnologieJednotkaCB, 38);
            Engine.CallCiselnikyForCombobox(EnologieTypBaleniCB, 39);
            Engine.CallCiselnikyForCombobox(OstatniMenaCB, 24);
        }

        /// <summary>
        /// Copies the current row of the given tab's grid into that tab's side-panel controls. Text
        /// boxes take Convert.ToString of each cell, which gives an empty string for null and
        /// DBNull. The NumericUpDown takes Convert.ToDecimal of the 'cena' cell. A combobox is set
        /// by scanning its items for one whose display text equals the cell's text. Cells are
        /// looked up by column name, such as "název", so a grid column renamed without changing the
        /// string here makes the Cells indexer throw ArgumentException.
        /// </summary>
        private void FillTheSidePanel(int tab)
        {
            // The tab numbers follow the click handlers: Enologie is 8 and Ostatni is 7, so case 8
            // comes before case 7 here. A number outside 1 to 8 matches no case, and nothing on
            // any panel changes.
            switch (tab)
            {
                case 1: //Zatky
                    // With no current row (an empty grid or no selection) the method returns
                    // before touching any control, so the panel keeps whatever the previously
                    // shown row wrote into it.
                    if (this.ZatkyDataGridView.CurrentRow == null) return;
                    // Every tab reads 'název', 'kat. číslo', 'poznámka', 'cena' and 'měna'. Only
                    // the size columns differ from tab to tab.
                    ZatkyNazevTB.Text = Convert.ToString(ZatkyDataGridView.CurrentRow.Cells["název"].Value);
                    ZatkyKatCisloTB.Text = Convert.ToString(ZatkyDataGridView.CurrentRow.Cells["kat. číslo"].Value);
                    ZatkyDelkaTB.Text = Convert.ToString(ZatkyDataGridView.CurrentRow.Cells["délka"].Value);
                    ZatkyPrumerTB.Text = Convert.ToString(ZatkyDataGridView.CurrentRow.Cells["průměr"].Value);
                    ZatkyPoznTB.Text = Convert.ToString(ZatkyDataGridView.CurrentRow.Cells["poznámka"].Value);
                    // Convert.ToDecimal returns 0 for a null reference, throws
                    // InvalidCastException for DBNull, and parses a string with the current
                    // culture. Assigning a value outside the control's Minimum..Maximum throws
                    // ArgumentOutOfRangeException, so the control's range has to cover every
                    // stored 'cena' value.
                    ZatkyCenaNumericUpDown.Value = Convert.ToDecimal(ZatkyDataGridView.CurrentRow.Cells["cena"].Value);
                    // The loop has no break, so each match overwrites SelectedIndex and the last
                    // duplicate wins. For example, with items X, Y, X and a cell value of X, the
                    // selection ends on index 2. If nothing matches, SelectedIndex is never
                    // assigned and keeps the choice left by the previous row.
                    for (int i = 0; i < ZatkyMenaCB.Items.Count; i++)
                    {
                        // GetItemText returns the text shown for the item (the DisplayMember value
                        // when one is set), so the cell is compared with the visible text, not any
                        // underlying value. String == is ordinal and case-sensitive, so "x" does
                        // not match "X".
                        if (ZatkyMenaCB.GetItemText(ZatkyMenaCB.Items[i]) == Convert.ToString(ZatkyDataGridView.CurrentRow.Cells["měna"].Value))
                        {
                            // Setting SelectedIndex to a different index raises the combobox's
                            // SelectedIndexChanged event. With duplicate matches that event can
                            // fire more than once during a single fill.
                            ZatkyMenaCB.SelectedIndex = i;
                        }
                    }
                    break;
                // KonZatky copies two separate columns, 'průměr 1' and 'průměr 2', into
                // KonZatkyPrumerOneTB and KonZatkyPrumerTwoTB. Otherwise it follows the same steps
                // as case 1.
                case 2: //KonZatky
                    if (this.KonZatkyDataGridView.CurrentRow == null) return;
                    KonZatkyNazevTB.Text = Convert.ToString(KonZatkyDataGridView.CurrentRow.Cells["název"].Value);
                    KonZatkyKatCisloTB.Text = Convert.ToString(KonZatkyDataGridView.CurrentRow.Cells["kat. číslo"].Value);
                    KonZatkyDelkaTB.Text = Convert.ToString(KonZatkyDataGridView.CurrentRow.Cells["délka"].Value);
                    KonZatkyPrumerOneTB.Text = Convert.ToString(KonZatkyDataGridView.CurrentRow.Cells["průměr 1"].Value);
                    KonZatkyPrumerTwoTB.Text = Convert.ToString(KonZatkyDataGridView.CurrentRow.Cells["průměr 2"].Value);
                    KonZatkyPoznTB.Text = Convert.ToString(KonZatkyDataGridView.CurrentRow.Cells["poznámka"].Value);
                    KonZatkyCenaNumericUpDown.Value = Convert.ToDecimal(KonZatkyDataGridView.CurrentRow.Cells["cena"].Value);
                    for (int i = 0; i < KonZatkyMenaCB.Items.Count; i++)
                    {
                        if (KonZatkyMenaCB.GetItemText(KonZatkyMenaCB.Items[i]) == Convert.ToString(KonZatkyDataGridView.CurrentRow.Cells["měna"].Value))
                        {
                            KonZatkyMenaCB.SelectedIndex = i;
                        }
                    }
                    break;
                // BarTopZatky reads six text columns, covering head and body sizes, and then runs
                // three independent combobox loops. A value that matches nothing in one box does
                // not stop the other two from being set.
                case 3: //BarTopZatky
                    if (this.BarTopZatkyDataGridView.CurrentRow == null) return;
                    BarTopZatkyNazevTB.Text = Convert.ToString(BarTopZatkyDataGridView.CurrentRow.Cells["název"].Value);
                    BarTopZatkyKatCisloTB.Text = Convert.ToString(BarTopZatkyDataGridView.CurrentRow.Cells["kat. číslo"].Value);
                    BarTopZatkyPrumerOneTB.Text = Convert.ToString(BarTopZatkyDataGridView.CurrentRow.Cells["průměr hlavy"].Value);
                    BarTopZatkyVyskaTB.Text = Convert.ToString(BarTopZatkyDataGridView.CurrentRow.Cells["výška hlavy"].Value);
                    BarTopZatkyDelkaTB.Text = Convert.ToString(BarTopZatkyDataGridView.CurrentRow.Cells["délka těla"].Value);
                    BarTopZatkyPrumerTwoTB.Text = Convert.ToString(BarTopZatkyDataGridView.CurrentRow.Cells["průměr těla"].Value);
                    BarTopZatkyPoznTB.Text = Convert.ToString(BarTopZatkyDataGridView.CurrentRow.Cells["poznámka"].Value);
                    BarTopZatkyCenaNumericUpDown.Value = Convert.ToDecimal(BarTopZatkyDataGridView.CurrentRow.Cells["cena"].Value);
                    // The loop bound and the assigned index both belong to BarTopZatkyMatHlavyCB,
                    // so i always stays inside that box's item range.
                    for (int i = 0; i < BarTopZatkyMatHlavyCB.Items.Count; i++)
                    {
                        if (BarTopZatkyMenaCB.GetItemText(BarTopZatkyMatHlavyCB.Items[i]) == Convert.ToString(BarTopZatkyDataGridView.CurrentRow.Cells["mat. hlavy"].Value))
                        {
                            BarTopZatkyMatHlavyCB.SelectedIndex = i;
                        }
                    }
                    for (int i = 0; i < BarTopZatkyMatTeloCB.Items.Count; i++)
                    {
                        if (BarTopZatkyMatTeloCB.GetItemText(BarTopZatkyMatTeloCB.Items[i]) == Convert.ToString(BarTopZatkyDataGridView.CurrentRow.Cells["mat. těla"].Value))
                        {
                            BarTopZatkyMatTeloCB.SelectedIndex = i;
                        }
                    }
                    // The Mena box is searched last for this tab, just as the Mena box is the
                    // final lookup in every other case.
                    for (int i = 0; i < BarTopZatkyMenaCB.Items.Count; i++)
                    {
                        if (BarTopZatkyMenaCB.GetItemText(BarTopZatkyMenaCB.Items[i]) == Convert.ToString(BarTopZatkyDataGridView.CurrentRow.Cells["měna"].Value))
                        {
                            BarTopZatkyMenaCB.SelectedIndex = i;
                        }
                    }
                    break;
                // Kapsle fills two boxes. KapsleMatCB is matched against 'povrch. úprava' before
                // KapsleMenaCB is matched against 'měna'.
                case 4: //Kapsle
                    if (this.KapsleDataGridView.CurrentRow == null) return;
                    KapsleNazevTB.Text = Convert.ToString(KapsleDataGridView.CurrentRow.Cells["název"].Value);
                    KapsleKatCisloTB.Text = Convert.ToString(KapsleDataGridView.CurrentRow.Cells["kat. číslo"].Value);
                    KapslePrumerTB.Text = Convert.ToString(KapsleDataGridView.CurrentRow.Cells["průměr"].Value);
                    KapsleDelkaTB.Text = Convert.ToString(KapsleDataGridView.CurrentRow.Cells["délka"].Value);
                    KapslePoznTB.Text = Convert.ToString(KapsleDataGridView.CurrentRow.Cells["poznámka"].Value);
                    KapsleCenaNumericUpDown.Value = Convert.ToDecimal(KapsleDataGridView.CurrentRow.Cells["cena"].Value);
                    for (int i = 0; i < KapsleMatCB.Items.Count; i++)
                    {
                        if (KapsleMatCB.GetItemText(KapsleMatCB.Items[i]) == Convert.ToString(KapsleDataGridView.CurrentRow.Cells["povrch. úprava"].Value))
                        {
                            KapsleMatCB.SelectedIndex = i;
                        }
                    }
                    for (int i = 0; i < KapsleMenaCB.Items.Count; i++)
                    {
                        if (KapsleMenaCB.GetItemText(KapsleMenaCB.Items[i]) == Convert.ToString(KapsleDataGridView.CurrentRow.Cells["měna"].Value))
                        {
                            KapsleMenaCB.SelectedIndex = i;
                        }
                    }
                    break;
                // SroubUzavery copies 'průměr' and 'délka' like Kapsle but has only the Mena
                // combobox to select.
                case 5: //SroubUzavery
                    if (this.SroubUzaveryDataGridView.CurrentRow == null) return;
                    SroubUzaveryNazevTB.Text = Convert.ToString(SroubUzaveryDataGridView.CurrentRow.Cells["název"].Value);
                    SroubUzaveryKatCisloTB.Text = Convert.ToString(SroubUzaveryDataGridView.CurrentRow.Cells["kat. číslo"].Value);
                    SroubUzaveryPrumerTB.Text = Convert.ToString(SroubUzaveryDataGridView.CurrentRow.Cells["průměr"].Value);
                    SroubUzaveryDelkaTB.Text = Convert.ToString(SroubUzaveryDataGridView.CurrentRow.Cells["délka"].Value);
                    SroubUzaveryPoznTB.Text = Convert.ToString(SroubUzaveryDataGridView.CurrentRow.Cells["poznámka"].Value);
                    SroubUzaveryCenaNumericUpDown.Value = Convert.ToDecimal(SroubUzaveryDataGridView.CurrentRow.Cells["cena"].Value);
                    for (int i = 0; i < SroubUzaveryMenaCB.Items.Count; i++)
                    {
                        if (SroubUzaveryMenaCB.GetItemText(SroubUzaveryMenaCB.Items[i]) == Convert.ToString(SroubUzaveryDataGridView.CurrentRow.Cells["měna"].Value))
                        {
                            SroubUzaveryMenaCB.SelectedIndex = i;
                        }
                    }
                    break;
                // Vyvrtky has no size columns. Only 'název', 'kat. číslo', 'poznámka', 'cena' and
                // 'měna' reach the panel.
                case 6: //Vyvrtky
                    if (this.VyvrtkyDataGridView.CurrentRow == null) return;
                    VyvrtkyNazevTB.Text = Convert.ToString(VyvrtkyDataGridView.CurrentRow.Cells["název"].Value);
                    VyvrtkyKatCisloTB.Text = Convert.ToString(VyvrtkyDataGridView.CurrentRow.Cells["kat. číslo"].Value);
                    VyvrtkyPoznTB.Text = Convert.ToString(VyvrtkyDataGridView.CurrentRow.Cells["poznámka"].Value);
                    VyvrtkyCenaNumericUpDown.Value = Convert.ToDecimal(VyvrtkyDataGridView.CurrentRow.Cells["cena"].Value);
                    for (int i = 0; i < VyvrtkyMenaCB.Items.Count; i++)
                    {
                        if (VyvrtkyMenaCB.GetItemText(VyvrtkyMenaCB.Items[i]) == Convert.ToString(VyvrtkyDataGridView.CurrentRow.Cells["měna"].Value))
                        {
                            VyvrtkyMenaCB.SelectedIndex = i;
                        }
                    }
                    break;
                // Enologie runs three combobox loops in the order Mena, Jednotka, TypBaleni. Each
                // reads its own column from the same current row.
                case 8: //Enologie
                    if (this.EnologieDataGridView.CurrentRow == null) return;
                    EnologieNazevTB.Text = Convert.ToString(EnologieDataGridView.CurrentRow.Cells["název"].Value);
                    EnologieKatCisloTB.Text = Convert.ToString(EnologieDataGridView.CurrentRow.Cells["kat. číslo"].Value);
                    EnologiePoznTB.Text = Convert.ToString(EnologieDataGridView.CurrentRow.Cells["poznámka"].Value);
                    EnologieCenaNumericUpDown.Value = Convert.ToDecimal(EnologieDataGridView.CurrentRow.Cells["cena"].Value);
                    for (int i = 0; i < EnologieMenaCB.Items.Count; i++)
                    {
                        if (EnologieMenaCB.GetItemText(EnologieMenaCB.Items[i]) == Convert.ToString(EnologieDataGridView.CurrentRow.Cells["měna"].Value))
                        {
                            EnologieMenaCB.SelectedIndex = i;
                        }
                    }
                    for (int i = 0; i < EnologieJednotkaCB.Items.Count; i++)
                    {
                        if (EnologieJednotkaCB.GetItemText(EnologieJednotkaCB.Items[i]) == Convert.ToString(EnologieDataGridView.CurrentRow.Cells["jednotka"].Value))
                        {
                            EnologieJednotkaCB.SelectedIndex = i;
                        }
                    }
                    for (int i = 0; i < EnologieTypBaleniCB.Items.Count; i++)
                    {
                        if (EnologieTypBaleniCB.GetItemText(EnologieTypBaleniCB.Items[i]) == Convert.ToString(EnologieDataGridView.CurrentRow.Cells["typ balení"].Value))
                        {
                            EnologieTypBaleniCB.SelectedIndex = i;
                        }
                    }
                    break;
                // Ostatni (tab 7) copies the same five columns as Vyvrtky.
                case 7: //Ostatni
                    if (this.OstatniDataGridView.CurrentRow == null) return;
                    OstatniNazevTB.Text = Convert.ToString(OstatniDataGridView.CurrentRow.Cells["název"].Value);
                    OstatniKatCisloTB.Text = Convert.ToString(OstatniDataGridView.CurrentRow.Cells["kat. číslo"].Value);
                    OstatniPoznTB.Text = Convert.ToString(OstatniDataGridView.CurrentRow.Cells["poznámka"].Value);
                    OstatniCenaNumericUpDown.Value = Convert.ToDecimal(OstatniDataGridView.CurrentRow.Cells["cena"].Value);
                    for (int i = 0; i < OstatniMenaCB.Items.Count; i++)
                    {
                        if (OstatniMenaCB.GetItemText(OstatniMenaCB.Items[i]) == Convert.ToString(OstatniDataGridView.CurrentRow.Cells["měna"].Value))
                        {
                            OstatniMenaCB.SelectedIndex = i;
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Makes the chosen tab's panel and grid visible and hides the other seven pairs, so after
        /// a valid call exactly one pair is visible. Each case first calls
        /// ToggleEditModeForSidePanel(false, currentEditMode) when currentEditMode is nonzero,
        /// before any visibility changes. A number outside 1 to 8 matches no case, so nothing is
        /// shown or hidden and ToggleEditModeForSidePanel is not called.
        /// </summary>
        private void ShowSelectedTab(int tab)
        {
            // Each case sets all sixteen Visible properties explicitly. A new tab therefore needs
            // its own case and must also be added to the hide list of every existing case.
            switch (tab)
            {
                case 1:
                    // This call runs while the previous tab's panel is still visible, because the
                    // swap below comes after it. It receives the current nonzero currentEditMode
                    // as its second argument.
                    if (currentEditMode != 0) ToggleEditModeForSidePanel(false, currentEditMode);
                    // The selected pair is shown first and the other seven are hidden after it.
                    // Order within the case does not matter to the end state, only that all
                    // sixteen are assigned.
                    this.ZatkyPanel.Visible = true;
                    this.ZatkyDataGridView.Visible = true;
                    this.KonZatkyPanel.Visible = false;
                    this.KonZatkyDataGridView.Visible = false;
                    this.BarTopZatkyPanel.Visible = false;
                    this.BarTopZatkyDataGridView.Visible = false;
                    this.KapslePanel.Visible = false;
                    this.KapsleDataGridView.Visible = false;
                    this.SroubUzaveryPanel.Visible = false;
                    this.SroubUzaveryDataGridView.Visible = false;
                    this.VyvrtkyPanel.Visible = false;
                    this.VyvrtkyDataGridView.Visible = false;
                    this.EnologiePanel.Visible = false;
                    this.EnologieDataGridView.Visible = false;
                    this.OstatniPanel.Visible = false;
                    this.OstatniDataGridView.Visible = false;
                    break;

                // Tab 2 shows KonZatky and hides Zatky together with the six later pairs.
                case 2:
                    if (currentEditMode != 0) ToggleEditModeForSidePanel(false, currentEditMode);
                    this.KonZatkyPanel.Visible = true;
                    this.KonZatkyDataGridView.Visible = true;
                    this.ZatkyPanel.Visible = false;
                    this.ZatkyDataGridView.Visible = false;
                    this.BarTopZatkyPanel.Visible = false;
                    this.BarTopZatkyDataGridView.Visible = false;
                    this.KapslePanel.Visible = false;
                    this.KapsleDataGridView.Visible = false;
                    this.SroubUzaveryPanel.Visible = false;
                    this.SroubUzaveryDataGridView.Visible = false;
                    this.VyvrtkyPanel.Visible = false;
                    this.VyvrtkyDataGridView.Visible = false;
                    this.EnologiePanel.Visible = false;
                    this.EnologieDataGridView.Visible = false;
                    this.OstatniPanel.Visible = false;
                    this.OstatniDataGridView.Visible = false;
                    break;

                // Tab 3 shows BarTopZatky. Its hide list is the other seven pairs, the same
                // pattern as every case.
                case 3:
                    if (currentEditMode != 0) ToggleEditModeForSidePanel(false, currentEditMode);
                    this.BarTopZatkyPanel.Visible = true;
                    this.BarTopZatkyDataGridView.Visible = true;
                    this.ZatkyPanel.Visible = false;
                    this.ZatkyDataGridView.Visible = false;
                    this.KonZatkyPanel.Visible = false;
                    this.KonZatkyDataGridView.Visible = false;
                    this.KapslePanel.Visible = false;
                    this.KapsleDataGridView.Visible = false;
                    this.SroubUzaveryPanel.Visible = false;
                    this.SroubUzaveryDataGridView.Visible = false;
                    this.VyvrtkyPanel.Visible = false;
                    this.VyvrtkyDataGridView.Visible = false;
                    this.EnologiePanel.Visible = false;
                    this.EnologieDataGridView.Visible = false;
                    this.OstatniPanel.Visible = false;
                    this.OstatniDataGridView.Visible = false;
                    break;

                // Tab 4 shows Kapsle.
                case 4:
                    if (currentEditMode != 0) ToggleEditModeForSidePanel(false, currentEditMode);
                    this.KapslePanel.Visible = true;
                    this.KapsleDataGridView.Visible = true;
                    this.ZatkyPanel.Visible = false;
                    this.ZatkyDataGridView.Visible = false;
                    this.KonZatkyPanel.Visible = false;
                    this.KonZatkyDataGridView.Visible = false;
                    this.BarTopZatkyPanel.Visible = false;
                    this.BarTopZatkyDataGridView.Visible = false;
                    this.SroubUzaveryPanel.Visible = false;
                    this.SroubUzaveryDataGridView.Visible = false;
                    this.VyvrtkyPanel.Visible = false;
                    this.VyvrtkyDataGridView.Visible = false;
                    this.EnologiePanel.Visible = false;
                    this.EnologieDataGridView.Visible = false;
                    this.OstatniPanel.Visible = false;
                    this.OstatniDataGridView.Visible = false;
                    break;

                // Tab 5 shows SroubUzavery.
                case 5:
                    if (currentEditMode != 0) ToggleEditModeForSidePanel(false, currentEditMode);
                    this.SroubUzaveryPanel.Visible = true;
                    this.SroubUzaveryDataGridView.Visible = true;
                    this.ZatkyPanel.Visible = false;
                    this.ZatkyDataGridView.Visible = false;
                    this.KonZatkyPanel.Visible = false;
                    this.KonZatkyDataGridView.Visible = false;
                    this.BarTopZatkyPanel.Visible = false;
                    this.BarTopZatkyDataGridView.Visible = false;
                    this.KapslePanel.Visible = false;
                    this.KapsleDataGridView.Visible = false;
                    this.VyvrtkyPanel.Visible = false;
                    this.VyvrtkyDataGridView.Visible = false;
                    this.EnologiePanel.Visible = false;
                    this.EnologieDataGridView.Visible = false;
                    this.OstatniPanel.Visible = false;
                    this.OstatniDataGridView.Visible = false;
                    break;

                // Tab 6 shows Vyvrtky.
                case 6:
                    if (currentEditMode != 0) ToggleEditModeForSidePanel(false, currentEditMode);
                    this.VyvrtkyPanel.Visible = true;
                    this.VyvrtkyDataGridView.Visible = true;
                    this.ZatkyPanel.Visible = false;
                    this.ZatkyDataGridView.Visible = false;
                    this.KonZatkyPanel.Visible = false;
                    this.KonZatkyDataGridView.Visible = false;
                    this.BarTopZatkyPanel.Visible = false;
                    this.BarTopZatkyDataGridView.Visible = false;
                    this.KapslePanel.Visible = false;
                    this.KapsleDataGridView.Visible = false;
                    this.SroubUzaveryPanel.Visible = false;
                    this.SroubUzaveryDataGridView.Visible = false;
                    this.EnologiePanel.Visible = false;
                    this.EnologieDataGridView.Visible = false;
                    this.OstatniPanel.Visible = false;
                    this.OstatniDataGridView.Visible = false;
                    break;

                // Tab 8 is Enologie. It appears before case 7 because the numbering follows
                // EnologieButton_Click, not the button order.
                case 8:
                    if (currentEditMode != 0) ToggleEditModeForSidePanel(false, currentEditMode);
                    this.EnologiePanel.Visible = true;
                    this.EnologieDataGridView.Visible = true;
                    this.ZatkyPanel.Visible = false;
                    this.ZatkyDataGridView.Visible = false;
                    this.KonZatkyPanel.Visible = false;
                    this.KonZatkyDataGridView.Visible = false;
                    this.BarTopZatkyPanel.Visible = false;
                    this.BarTopZatkyDataGridView.Visible = false;
                    this.KapslePanel.Visible = false;
                    this.KapsleDataGridView.Visible = false;
                    this.SroubUzaveryPanel.Visible = false;
                    this.SroubUzaveryDataGridView.Visible = false;
                    this.VyvrtkyPanel.Visible = false;
                    this.VyvrtkyDataGridView.Visible = false;
                    this.OstatniPanel.Visible = false;
                    this.OstatniDataGridView.Visible = false;
                    break;

                // Tab 7 is Ostatni, the last tab in the hide lists of the other cases.
                case 7:
                    if (currentEditMode != 0) ToggleEditModeForSidePanel(false, currentEditMode);
                    this.OstatniPanel.Visible = true;
                    this.OstatniDataGridView.Visible = true;
                    this.ZatkyPanel.Visible = false;
                    this.ZatkyDataGridView.Visible = false;
                    this.KonZatkyPanel.Visible = false;
                    this.KonZatkyDataGridView.Visible = false;
                    this.BarTopZatkyPanel.Visible = false;
                    this.BarTopZatkyDataGridView.Visible = false;
                    this.KapslePanel.Visible = false;
                    this.KapsleDataGridView.Visible = false;
                    this.SroubUzaveryPanel.Visible = false;
                    this.SroubUzaveryDataGridView.Visible = false;
                    this.VyvrtkyPanel.Visible = false;
                    this.VyvrtkyDataGridView.Visible = false;
                    this.EnologiePanel.Visible = false;
                    this.EnologieDataGridView.Visible = false;
                    break;


            }
        }

        /// <summary>
        /// Sets the image of each of the eight tab buttons. The button for the given tab gets its
        /// ...Sel resource and every other button gets its ...Non resource, so exactly one button
        /// shows the selected picture after a call with 1 to 8. Any other number leaves all images
        /// as they were. This method changes no visibility and no edit mode.
        /// </summary>
        private void LightUpTab(int tab)
        {
            switch (tab)
            {
                // Each case assigns all eight buttons, so the result does not depend on which tab
                // was lit before.
                case 1:
                    ZatkyButton.Image = QuabeTec.Properties.Resources.zatkySel;
                    KonZatkyButton.Image = QuabeTec.Properties.Resources.konZatNon;
                    BarTopZatkyButton.Image = QuabeTec.Properties.Resources.barTopZatkyNon;
                    KapsleButton.Image = QuabeTec.Properties.Resources.kapsleNon;
                    SroubUzaveryButton.Image = QuabeTec.Properties.Resources.sroubUzaveryNon;
                    VyvrtkyButton.Image = QuabeTec.Properties.Resources.vyvrtkyNon;
                    EnologieButton.Image = QuabeTec.Properties.Resources.enologieNon;
                    OstatniButton.Image = QuabeTec.Properties.Resources.ostatniNon;
                    break;

                // Tab 2 lights KonZatkyButton using the konZatSel resource.
                case 2:
                    ZatkyButton.Image = QuabeTec.Properties.Resources.zatkyNon;
                    KonZatkyButton.Image = QuabeTec.Properties.Resources.konZatSel;
                    BarTopZatkyButton.Image = QuabeTec.Properties.Resources.barTopZatkyNon;
                    KapsleButton.Image = QuabeTec.Properties.Resources.kapsleNon;
                    SroubUzaveryButton.Image = QuabeTec.Properties.Resources.sroubUzaveryNon;
                    VyvrtkyButton.Image = QuabeTec.Properties.Resources.vyvrtkyNon;
                    EnologieButton.Image = QuabeTec.Properties.Resources.enologieNon;
                    OstatniButton.Image = QuabeTec.Properties.Resources.ostatniNon;
                    break;

                case 3:
                    ZatkyButton.Image = QuabeTec.Properties.Resources.zatkyNon;
                    KonZatkyButton.Image = QuabeTec.Properties.Resources.konZatNon;
                    BarTopZatkyButton.Image = QuabeTec.Properties.Resources.barTopZatkySel;
                    KapsleButton.Image = QuabeTec.Properties.Resources.kapsleNon;
                    SroubUzaveryButton.Image = QuabeTec.Properties.Resources.sroubUzaveryNon;
                    VyvrtkyButton.Image = QuabeTec.Properties.Resources.vyvrtkyNon;
                    EnologieButton.Image = QuabeTec.Properties.Resources.enologieNon;
                    OstatniButton.Image = QuabeTec.Properties.Resources.ostatniNon;
                    break;

                case 4:
                    ZatkyButton.Image = QuabeTec.Properties.Resources.zatkyNon;
                    KonZatkyButton.Image = QuabeTec.Properties.Resources.konZatNon;
                    BarTopZatkyButton.Image = QuabeTec.Properties.Resources.barTopZatkyNon;
                    KapsleButton.Image = QuabeTec.Properties.Resources.kapsleSel;
                    SroubUzaveryButton.Image = QuabeTec.Properties.Resources.sroubUzaveryNon;
                    VyvrtkyButton.Image = QuabeTec.Properties.Resources.vyvrtkyNon;
                    EnologieButton.Image = QuabeTec.Properties.Resources.enologieNon;
                    OstatniButton.Image = QuabeTec.Properties.Resources.ostatniNon;
                    break;

                case 5:
                    ZatkyButton.Image = QuabeTec.Properties.Resources.zatkyNon;
                    KonZatkyButton.Image = QuabeTec.Properties.Resources.konZatNon;
                    BarTopZatkyButton.Image = QuabeTec.Properties.Resources.barTopZatkyNon;
                    KapsleButton.Image = QuabeTec.Properties.Resources.kapsleNon;
                    SroubUzaveryButton.Image = QuabeTec.Properties.Resources.sroubUzaverySel;
                    VyvrtkyButton.Image = QuabeTec.Properties.Resources.vyvrtkyNon;
                    EnologieButton.Image = QuabeTec.Properties.Resources.enologieNon;
                    OstatniButton.Image = QuabeTec.Properties.Resources.ostatniNon;
                    break;

                case 6:
                    ZatkyButton.Image = QuabeTec.Properties.Resources.zatkyNon;
                    KonZatkyButton.Image = QuabeTec.Properties.Resources.konZatNon;
                    BarTopZatkyButton.Image = QuabeTec.Properties.Resources.barTopZatkyNon;
                    KapsleButton.Image = QuabeTec.Properties.Resources.kapsleNon;
                    SroubUzaveryButton.Image = QuabeTec.Properties.Resources.sroubUzaveryNon;
                    VyvrtkyButton.Image = QuabeTec.Properties.Resources.vyvrtkySel;
                    EnologieButton.Image = QuabeTec.Properties.Resources.enologieNon;
                    OstatniButton.Image = QuabeTec.Properties.Resources.ostatniNon;
                    break;


                // Tab 7 lights OstatniButton, matching OstatniButton_Click.
                case 7:
                    ZatkyButton.Image = QuabeTec.Properties.Resources.zatkyNon;
                    KonZatkyButton.Image = QuabeTec.Properties.Resources.konZatNon;
                    BarTopZatkyButton.Image = QuabeTec.Properties.Resources.barTopZatkyNon;
                    KapsleButton.Image = QuabeTec.Properties.Resources.kapsleNon;
                    SroubUzaveryButton.Image = QuabeTec.Properties.Resources.sroubUzaveryNon;
                    VyvrtkyButton.Image = QuabeTec.Properties.Resources.vyvrtkyNon;
                    EnologieButton.Image = QuabeTec.Properties.Resources.enologieNon;
                    OstatniButton.Image = QuabeTec.Properties.Resources.ostatniSel;
                    break;

                // Tab 8 lights EnologieButton, matching EnologieButton_Click and case 8 in
                // ShowSelectedTab.
                case 8:
                    ZatkyButton.Image = QuabeTec.Properties.Resources.zatkyNon;
                    KonZatkyButton.Image = QuabeTec.Properties.Resources.konZatNon;
                    BarTopZatkyButton.Image = QuabeTec.Properties.Resources.barTopZatkyNon;
                    KapsleButton.Image = QuabeTec.Properties.Resources.kapsleNon;
                    SroubUzaveryButton.Image = QuabeTec.Properties.Resources.sroubUzaveryNon;
                    VyvrtkyButton.Image = QuabeTec.Properties.Resources.vyvrtkyNon;
                    EnologieButton.Image = QuabeTec.Properties.Resources.enologieSel;
                    OstatniButton.Image = QuabeTec.Properties.Resources.ostatniNon;
                    break;


            }
        }

        /// <summary>
        /// Each tab handler stores its number in currentTab first, then passes the same literal to
        /// LightUpTab and ShowSelectedTab. The field therefore already holds the new tab when
        /// ShowSelectedTab calls ToggleEditModeForSidePanel. These handlers do not call
        /// FillTheSidePanel, so the side panel keeps its current contents until that method runs.
        /// </summary>
        private void ZatkyButton_Click(object sender, EventArgs e)
        {
            currentTab = 1;
            LightUpTab(1);
            ShowSelectedTab(1);
        }

        /// <summary>
        /// KonZatky is tab 2 in all three places: currentTab, LightUpTab and ShowSelectedTab.
        /// </summary>
        private void KonZatkyButton_Click(object sender, EventArgs e)
        {
            currentTab = 2;
            LightUpTab(2);
            ShowSelectedTab(2);
        }
        /// <summary>
        /// BarTopZatky is tab 3.
        /// </summary>
        private void BarTopZatkyButton_Click(object sender, EventArgs e)
        {
            currentTab = 3;
            LightUpTab(3);
            ShowSelectedTab(3);

        }
        /// <summary>
        /// Kapsle is tab 4.
        /// </summary>
        private void KapsleButton_Click(object sender, EventArgs e)
        {
            currentTab = 4;
            LightUpTab(4);
            ShowSelectedTab(4);
        }
        /// <summary>
        /// SroubUzavery is tab 5.
        /// </summary>
        private void SroubUzaveryButton_Click(object sender, EventArgs e)
        {
            currentTab = 5;
            LightUpTab(5);
            ShowSelectedTab(5);
        }
        /// <summary>
        /// Vyvrtky is tab 6.
        /// </summary>
        private void VyvrtkyButton_Click(object sender, EventArgs e)
        {
            currentTab = 6;
            LightUpTab(6);
            ShowSelectedTab(6);
        }
        /// <summary>
        /// Enologie uses 8 while Ostatni uses 7. The switch statements expect these numbers,
        /// whatever order the buttons appear in.
        /// </summary>
        private void EnologieButton_Click(object sender, EventArgs e)
        {
            currentTab = 8;
            LightUpTab(8);
            ShowSelectedTab(8);
        }
        /// <summary>
        /// Ostatni is tab 7. Changing this number means changing the matching case in
        /// FillTheSidePanel, ShowSelectedTab and LightUpTab as well.
        /// </summary>
        private void OstatniButton_Click(object sender, EventArgs e)
        {
            currentTab = 7;
            LightUpTab(7);
            ShowSelectedTab(7);
        }
    }
}
