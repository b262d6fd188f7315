/*
 * Appends at most one line to the CatalogItem.catalogItems list, taken from the catalog grid that
 * matches the active tab, and may first ask the user to confirm a zero price. The grid row is the
 * current row, or the first row when no row is current. Its IDkat, název and kat. číslo cells give
 * the item's identity. Quantity, price and exchange rate come from numeric controls that all tabs
 * share. When the currency selection's Value is 1 the entered price is used as it is; otherwise it
 * is multiplied by the rate. The line total is quantity times unit price, rounded to two places.
 */
using System;
using System.Windows.Forms;

namespace QuabeTec;

public partial class frmWarehouseAddDoc : Form
{
    /// <summary>
    /// Takes no arguments and returns nothing, so its only effects are the optional dialog and a
    /// single Add. It reads the form field currentTab, the selected rows of eight grids, and four
    /// input controls. If currentTab is outside 1 to 8, the zero-price question can still appear,
    /// but no switch case matches and nothing is added. The first two constructor arguments are 0
    /// in all 32 calls below, whatever the tab or currency.
    /// </summary>
    private void AddToCatalogItemsList()
    {
        // The zero-price check runs before any grid, currency or rate control is read. A refusal
        // therefore leaves catalogItems and all controls exactly as they were.
        if (IsPriceZero())
        {
            using Form owner = new Form() { TopMost = true };
            // The box is given a newly created TopMost form as its owner. Because of the using
            // declaration, that owner is disposed when the if block ends, for either answer. The
            // Czech text asks whether to continue with an item whose price is zero, and the
            // buttons are Yes and No.
            DialogResult res = MessageBox.Show(owner, "Vaše položka má nulovou cenu.\nPřejete si pokračovat?", "Nulová cena", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            // Only DialogResult.Yes continues to the switch. Any other result returns at once, so
            // nothing is added and the method has no other side effect.
            if (res != DialogResult.Yes)
            {                
                return;
            }
        }

        // The tab number picks the source grid: 1 CatalogZatkyDataGridView, 2
        // CatalogKonZatkyDataGridView, 3 CatalogBarTopZatkyDataGridView, 4
        // CatalogKapsleDataGridView, 5 CatalogSroubUzaveryDataGridView, 6
        // CatalogVyvrtkyDataGridView, 7 CatalogOstatniDataGridView, 8 CatalogEnologieDataGridView.
        // Every case follows the same four-way pattern: row source times currency mode. A new tab
        // needs its own case, because there is no default branch.
        switch (currentTab)
        {
            // Tab 1 takes its identity cells from CatalogZatkyDataGridView. Quantity, price and
            // rate come from the shared controls.
            case 1:
                
                // With no current row, the first row of the grid stands in for the user's choice.
                // Rows[0] throws ArgumentOutOfRangeException when the grid has no rows, so this
                // path needs at least one row to be loaded.
                if (CatalogZatkyDataGridView.CurrentRow == null)
                {
                    // The cast to dynamic means Value is resolved only at run time. A null
                    // SelectedItem, or an item without a Value member, throws a
                    // RuntimeBinderException here rather than failing at compile time. Only Value
                    // 1 skips the rate multiplication; every other value applies it.
                    if (((dynamic)CustomCurrencyCB.SelectedItem).Value == 1)
                    {
                        // Arguments in order: 0, 0, IDkat as int, název and kat. číslo as strings,
                        // the quantity as int, the unit price as double and the rounded total.
                        // Example: quantity 3 and price 10.333 give unit price 10.333 and total
                        // Math.Round(30.999, 2) = 31. A null IDkat cell converts to 0, a DBNull
                        // one throws InvalidCastException, and null or DBNull text cells become
                        // empty strings.
                        CatalogItem.catalogItems.Add(
                    new CatalogItem(
                        0,
                        0,
                        Convert.ToInt32(CatalogZatkyDataGridView.Rows[0].Cells["IDkat"].Value),
                        Convert.ToString(CatalogZatkyDataGridView.Rows[0].Cells["název"].Value),
                        Convert.ToString(CatalogZatkyDataGridView.Rows[0].Cells["kat. číslo"].Value),
                        Convert.ToInt32(QuantityNumericUpDown.Value),
                        Convert.ToDouble(CustomPriceNumericUpDown.Value),
                        Math.Round(
                                Convert.ToInt32(QuantityNumericUpDown.Value) *
                                Convert.ToDouble(CustomPriceNumericUpDown.Value), 2)
                    ));

                    }
                    else
                    {
                        // The price and rate are multiplied as decimals, and the product is
                        // converted to double only once. This keeps the product exact up to that
                        // conversion. Example: price 4.20 at rate 25.5 gives unit price 107.1;
                        // with quantity 2 the total is 214.2. A rate of 0 gives unit price 0 even
                        // for a non-zero entered price.
                        CatalogItem.catalogItems.Add(
                   new CatalogItem(
                       0,
                       0,
                       Convert.ToInt32(CatalogZatkyDataGridView.Rows[0].Cells["IDkat"].Value),
                       Convert.ToString(CatalogZatkyDataGridView.Rows[0].Cells["název"].Value),
                       Convert.ToString(CatalogZatkyDataGridView.Rows[0].Cells["kat. číslo"].Value),
                       Convert.ToInt32(QuantityNumericUpDown.Value),
                       Convert.ToDouble(CustomPriceNumericUpDown.Value * KurzValueNumericUpDown.Value),
                       Math.Round(
                               Convert.ToInt32(QuantityNumericUpDown.Value) *
                               Convert.ToDouble(CustomPriceNumericUpDown.Value * KurzValueNumericUpDown.Value), 2)
                   ));
                    }
                    
                }
                else
                {
                    // With a current row present, the same currency test is repeated. The currency
                    // and rate controls are read at the moment of adding, so later changes to them
                    // do not affect lines already in the list.
                    if (((dynamic)CustomCurrencyCB.SelectedItem).Value == 1)
                    {
                        // CurrentRow supplies the identity cells here. Cells are looked up by
                        // column name, so a grid without a column named IDkat, název or kat. číslo
                        // throws ArgumentException when this line runs.
                        CatalogItem.catalogItems.Add(
                    new CatalogItem(
                        0,
                        0,
                        Convert.ToInt32(CatalogZatkyDataGridView.CurrentRow.Cells["IDkat"].Value),
                        Convert.ToString(CatalogZatkyDataGridView.CurrentRow.Cells["název"].Value),
                        Convert.ToString(CatalogZatkyDataGridView.CurrentRow.Cells["kat. číslo"].Value),
                        Convert.ToInt32(QuantityNumericUpDown.Value),
                        Convert.ToDouble(CustomPriceNumericUpDown.Value),
                        Math.Round(
                                Convert.ToInt32(QuantityNumericUpDown.Value) *
                                Convert.ToDouble(CustomPriceNumericUpDown.Value), 2)
                    ));

                    }
                    else
                    {
                        // Convert.ToInt32 on the decimal quantity rounds to the nearest integer,
                        // with ties going to the even number: 2.5 becomes 2 and 3.5 becomes 4. The
                        // same rounded count is used for the quantity argument and inside the
                        // total, so the stored quantity and total agree.
                        CatalogItem.catalogItems.Add(
                    new CatalogItem(
                        0,
                        0,
                        Convert.ToInt32(CatalogZatkyDataGridView.CurrentRow.Cells["IDkat"].Value),
                        Convert.ToString(CatalogZatkyDataGridView.CurrentRow.Cells["název"].Value),
                        Convert.ToString(CatalogZatkyDataGridView.CurrentRow.Cells["kat. číslo"].Value),
                        Convert.ToInt32(QuantityNumericUpDown.Value),
                        Convert.ToDouble(CustomPriceNumericUpDown.Value * KurzValueNumericUpDown.Value),
                        Math.Round(
                                Convert.ToInt32(QuantityNumericUpDown.Value) *
                                Convert.ToDouble(CustomPriceNumericUpDown.Value * KurzValueNumericUpDown.Value), 2)
                    ));
                    }                    
                }
                // Case 1 has now made exactly one Add; leaving the switch also ends the method.
                break;
            // Tab 2 repeats the tab 1 logic against CatalogKonZatkyDataGridView.
            case 2:
                // Each grid keeps its own CurrentRow. A selection made on another tab's grid has
                // no effect on which row this tab uses.
                if (CatalogKonZatkyDataGridView.CurrentRow == null)
                {
                    // The currency test reads CustomCurrencyCB, not anything in this grid. The
                    // same currency and rate therefore apply whichever tab is active.
                    if (((dynamic)CustomCurrencyCB.SelectedItem).Value == 1)
                    {
                        // Unconverted price path for the first row of tab 2. Math.Round uses
                        // round-half-to-even by default. Quantity 1 at price 0.125, which is exact
                        // in double, gives a total of 0.12, not 0.13.
                        CatalogItem.catalogItems.Add(
                    new CatalogItem(
                        0,
                        0,
                        Convert.ToInt32(CatalogKonZatkyDataGridView.Rows[0].Cells["IDkat"].Value),
                        Convert.ToString(CatalogKonZatkyDataGridView.Rows[0].Cells["název"].Value),
                        Convert.ToString(CatalogKonZatkyDataGridView.Rows[0].Cells["kat. číslo"].Value),
                        Convert.ToInt32(QuantityNumericUpDown.Value),
                        Convert.ToDouble(CustomPriceNumericUpDown.Value),
                        Math.Round(
                                Convert.ToInt32(QuantityNumericUpDown.Value) *
                                Convert.ToDouble(CustomPriceNumericUpDown.Value), 2)
                    ));
                    }
                    else
                    {
                        // Converted price path for the first row of tab 2. Unit price and total
                        // are both built from the same decimal product. Example: price 1.5 at rate
                        // 24 gives unit price 36; with quantity 5 the total is 180.
                        CatalogItem.catalogItems.Add(
                    new CatalogItem(
                        0,
                        0,
                        Convert.ToInt32(CatalogKonZatkyDataGridView.Rows[0].Cells["IDkat"].Value),
                        Convert.ToString(CatalogKonZatkyDataGridView.Rows[0].Cells["název"].Value),
                        Convert.ToString(CatalogKonZatkyDataGridView.Rows[0].Cells["kat. číslo"].Value),
                        Convert.ToInt32(QuantityNumericUpDown.Value),
                        Convert.ToDouble(CustomPriceNumericUpDown.Value * KurzValueNumericUpDown.Value),
                        Math.Round(
                                Convert.ToInt32(QuantityNumericUpDown.Value) *
                                Convert.ToDouble(CustomPriceNumericUpDown.Value * KurzValueNumericUpDown.Value), 2)
                    ));
                    }                   
                }
                else
                {
                    // A current row exists on tab 2. Its cells give the identity, and the currency
                    // selection again decides whether the rate applies.
                    if (((dynamic)CustomCurrencyCB.SelectedItem).Value == 1)
                    {
                        // Unconverted price path for tab 2's current row. The unit price itself is
                        // not rounded; only the total is rounded to two places. Price 0.3333 with
                        // quantity 3 stores unit price 0.3333 and total 1.
                        CatalogItem.catalogItems.Add(
                    new CatalogItem(
                        0,
                        0,
                        Convert.ToInt32(CatalogKonZatkyDataGridView.CurrentRow.Cells["IDkat"].Value),
                        Convert.ToString(CatalogKonZatkyDataGridView.CurrentRow.Cells["název"].Value),
                        Convert.ToString(CatalogKonZatkyDataGridView.CurrentRow.Cells["kat. číslo"].Value),
                        Convert.ToInt32(QuantityNumericUpDown.Value),
                        Convert.ToDouble(CustomPriceNumericUpDown.Value),
                        Math.Round(
                                Convert.ToInt32(QuantityNumericUpDown.Value) *
                                Convert.ToDouble(CustomPriceNumericUpDown.Value), 2)));

                    }
                    else
                    {
                        // Converted price path for tab 2's current row. Example: price 2.10 at
                        // rate 25.25 gives unit price 53.025, left unrounded; with quantity 4 the
                        // total is Math.Round(212.1, 2) = 212.1.
                        CatalogItem.catalogItems.Add(
                    new CatalogItem(
                        0,
                        0,
                        Convert.ToInt32(CatalogKonZatkyDataGridView.CurrentRow.Cells["IDkat"].Value),
                        Convert.ToString(CatalogKonZatkyDataGridView.CurrentRow.Cells["název"].Value),
                        Convert.ToString(CatalogKonZatkyDataGridView.CurrentRow.Cells["kat. číslo"].Value),
                        Convert.ToInt32(QuantityNumericUpDown.Value),
                        Convert.ToDouble(CustomPriceNumericUpDown.Value * KurzValueNumericUpDown.Value),
                        Math.Round(
                                Convert.ToInt32(QuantityNumericUpDown.Value) *
                                Convert.ToDouble(CustomPriceNumericUpDown.Value * KurzValueNumericUpDown.Value), 2))
                    );
                    }                    
                }
                // Tab 2 is done after a single Add.
                break;
            // Tab 3 reads CatalogBarTopZatkyDataGridView with the same rules for row choice and
            // currency.
            case 3:
                // If no row of this grid is current, the first row is used. The grid must then
                // contain at least one row.
                if (CatalogBarTopZatkyDataGridView.CurrentRow == null)
                {
                    // Value is compared with the integer 1 through dynamic binding. An item whose
                    // Value is not comparable with an int throws at run time.
                    if (((dynamic)CustomCurrencyCB.SelectedItem).Value == 1)
                    {
                        // Unconverted price path for tab 3's first row. A zero price that the user
                        // confirmed produces unit price 0 and total 0.
                        CatalogItem.catalogItems.Add(
                    new CatalogItem(
                        0,
                        0,
                        Convert.ToInt32(CatalogBarTopZatkyDataGridView.Rows[0].Cells["IDkat"].Value),
                        Convert.ToString(CatalogBarTopZatkyDataGridView.Rows[0].Cells["název"].Value),
                        Convert.ToString(CatalogBarTopZatkyDataGridView.Rows[0].Cells["kat. číslo"].Value),
                        Convert.ToInt32(QuantityNumericUpDown.Value),
                        Convert.ToDouble(CustomPriceNumericUpDown.Value),
                        Math.Round(
                                Convert.ToInt32(QuantityNumericUpDown.Value) *
                                Convert.ToDouble(CustomPriceNumericUpDown.Value), 2)
                    ));
                    }
                    else
                    {
                        // Converted price path for tab 3's first row. The rate multiplies the
                        // price before the quantity does, so the total equals rounded quantity ×
                        // price × rate.
                        CatalogItem.catalogItems.Add(
                   new CatalogItem(
                       0,
                       0,
                       Convert.ToInt32(CatalogBarTopZatkyDataGridView.Rows[0].Cells["IDkat"].Value),
                       Convert.ToString(CatalogBarTopZatkyDataGridView.Rows[0].Cells["název"].Value),
                       Convert.ToString(CatalogBarTopZatkyDataGridView.Rows[0].Cells["kat. číslo"].Value),
                       Convert.ToInt32(QuantityNumericUpDown.Value),
                       Convert.ToDouble(CustomPriceNumericUpDown.Value * KurzValueNumericUpDown.Value),
                       Math.Round(
                               Convert.ToInt32(QuantityNumericUpDown.Value) *
                               Convert.ToDouble(CustomPriceNumericUpDown.Value * KurzValueNumericUpDown.Value), 2)
                   ));
                    }
                   
                }
                else
                {
                    // Tab 3 with a current row: the currency branch mirrors the first-row branch
                    // and differs only in where the cells come from.
                    if (((dynamic)CustomCurrencyCB.SelectedItem).Value == 1)
                    {
                        // Unconverted price path for tab 3's current row. The quantity is
                        // converted twice, once for the argument and once for the total, with the
                        // same rounding both times.
                        CatalogItem.catalogItems.Add(
                    new CatalogItem(
                        0,
                        0,
                        Convert.ToInt32(CatalogBarTopZatkyDataGridView.CurrentRow.Cells["IDkat"].Value),
                        Convert.ToString(CatalogBarTopZatkyDataGridView.CurrentRow.Cells["název"].Value),
                        Convert.ToString(CatalogBarTopZatkyDataGridView.CurrentRow.Cells["kat. číslo"].Value),
                        Convert.ToInt32(QuantityNumericUpDown.Value),
                        Convert.ToDouble(CustomPriceNumericUpDown.Value),
                        Math.Round(
                                Convert.ToInt32(QuantityNumericUpDown.Value) *
                                Convert.ToDouble(CustomPriceNumericUpDown.Value), 2)));

                    }
                    else
                    {
                        // Converted price path for tab 3's current row. Example: price 0.99 at
                        // rate 25 gives unit price 24.75; with quantity 7 the total is 173.25.
                        CatalogItem.catalogItems.Add(
                    new CatalogItem(
                        0,
                        0,
                        Convert.ToInt32(CatalogBarTopZatkyDataGridView.CurrentRow.Cells["IDkat"].Value),
                        Convert.ToString(CatalogBarTopZatkyDataGridView.CurrentRow.Cells["název"].Value),
                        Convert.ToString(CatalogBarTopZatkyDataGridView.CurrentRow.Cells["kat. číslo"].Value),
                        Convert.ToInt32(QuantityNumericUpDown.Value),
                        Convert.ToDouble(CustomPriceNumericUpDown.Value * KurzValueNumericUpDown.Value),
                        Math.Round(
                                Convert.ToInt32(QuantityNumericUpDown.Value) *
                                Convert.ToDouble(CustomPriceNumericUpDown.Value * KurzValueNumericUpDown.Value), 2))
                    );
                    }       
                    
                }
                // Tab 3 is done after a single Add.
                break;
            // Tab 4 reads CatalogKapsleDataGridView.
            case 4:
                // With no current row, the first row of CatalogKapsleDataGridView is used, which
                // again requires a non-empty grid.
                if (CatalogKapsleDataGridView.CurrentRow == null)
                {
                    // The currency selection is read fresh for this add, so switching currencies
                    // between two adds changes only the later line.
                    if (((dynamic)CustomCurrencyCB.SelectedItem).Value == 1)
                    {
                        // Unconverted price path for tab 4's first row. Example: quantity 12 at
                        // price 1.25 gives total 15.
                        CatalogItem.catalogItems.Add(
                    new CatalogItem(
                        0,
                        0,
                        Convert.ToInt32(CatalogKapsleDataGridView.Rows[0].Cells["IDkat"].Value),
                        Convert.ToString(CatalogKapsleDataGridView.Rows[0].Cells["název"].Value),
                        Convert.ToString(CatalogKapsleDataGridView.Rows[0].Cells["kat. číslo"].Value),
                        Convert.ToInt32(QuantityNumericUpDown.Value),
                        Convert.ToDouble(CustomPriceNumericUpDown.Value),
                        Math.Round(
                                Convert.ToInt32(QuantityNumericUpDown.Value) *
                                Convert.ToDouble(CustomPriceNumericUpDown.Value), 2)
                    ));
                    }
                    else
                    {
                        // Converted price path for tab 4's first row. Example: price 0.05 at rate
                        // 25.3 gives unit price 1.265; with quantity 100 the total is 126.5.
                        CatalogItem.catalogItems.Add(
                    new CatalogItem(
                        0,
                        0,
                        Convert.ToInt32(CatalogKapsleDataGridView.Rows[0].Cells["IDkat"].Value),
                        Convert.ToString(CatalogKapsleDataGridView.Rows[0].Cells["název"].Value),
                        Convert.ToString(CatalogKapsleDataGridView.Rows[0].Cells["kat. číslo"].Value),
                        Convert.ToInt32(QuantityNumericUpDown.Value),
                        Convert.ToDouble(CustomPriceNumericUpDown.Value * KurzValueNumericUpDown.Value),
                        Math.Round(
                                Convert.ToInt32(QuantityNumericUpDown.Value) *
                                Convert.ToDouble(CustomPriceNumericUpDown.Value * KurzValueNumericUpDown.Value), 2)
                    ));
                    }
                   
                }
                else
                {
                    // Tab 4 with a current row: the same two currency paths apply to the user's
                    // selected row.
                    if (((dynamic)CustomCurrencyCB.SelectedItem).Value == 1)
                    {
                        // Unconverted price path for tab 4's current row.
                        CatalogItem.catalogItems.Add(
                    new CatalogItem(
                        0,
                        0,
                        Convert.ToInt32(CatalogKapsleDataGridView.CurrentRow.Cells["IDkat"].Value),
                        Convert.ToString(CatalogKapsleDataGridView.CurrentRow.Cells["název"].Value),
                        Convert.ToString(CatalogKapsleDataGridView.CurrentRow.Cells["kat. číslo"].Value),
                        Convert.ToInt32(QuantityNumericUpDown.Value),
                        Convert.ToDouble(CustomPriceNumericUpDown.Value),
                        Math.Round(
                                Convert.ToInt32(QuantityNumericUpDown.Value) *
                                Convert.ToDouble(CustomPriceNumericUpDown.Value), 2)));

                    }
                    else
                    {
                        // Converted price path for tab 4's current row. Only the total is rounded;
                        // the stored unit price keeps every digit of the decimal product that
                        // survives conversion to double.
                        CatalogItem.catalogItems.Add(
                    new CatalogItem(
                        0,
                        0,
                        Convert.ToInt32(CatalogKapsleDataGridView.CurrentRow.Cells["IDkat"].Value),
                        Convert.ToString(CatalogKapsleDataGridView.CurrentRow.Cells["název"].Value),
                        Convert.ToString(CatalogKapsleDataGridView.CurrentRow.Cells["kat. číslo"].Value),
                        Convert.ToInt32(QuantityNumericUpDown.Value),
                        Convert.ToDouble(CustomPriceNumericUpDown.Value * KurzValueNumericUpDown.Value),
                        Math.Round(
                                Convert.ToInt32(QuantityNumericUpDown.Value) *
                                Convert.ToDouble(CustomPriceNumericUpDown.Value * KurzValueNumericUpDown.Value), 2))
                    );
                    }                    
                }
                // Tab 4 is done after a single Add.
                break;
            // Tab 5 reads CatalogSroubUzaveryDataGridView.
            case 5:
                // Without a current row, the first row of CatalogSroubUzaveryDataGridView is
                // taken.
                if (CatalogSroubUzaveryDataGridView.CurrentRow == null)
                {
                    // The same dynamic Value test as the other tabs; Value 1 means no rate is
                    // applied.
                    if (((dynamic)CustomCurrencyCB.SelectedItem).Value == 1)
                    {
                        // Unconverted price path for tab 5's first row. Quantity 2.5 is stored as
                        // 2, so with price 10 the total is 20, not 25.
                        CatalogItem.catalogItems.Add(
                    new CatalogItem(
                        0,
                        0,
                        Convert.ToInt32(CatalogSroubUzaveryDataGridView.Rows[0].Cells["IDkat"].Value),
                        Convert.ToString(CatalogSroubUzaveryDataGridView.Rows[0].Cells["název"].Value),
                        Convert.ToString(CatalogSroubUzaveryDataGridView.Rows[0].Cells["kat. číslo"].Value),
                        Convert.ToInt32(QuantityNumericUpDown.Value),
                        Convert.ToDouble(CustomPriceNumericUpDown.Value),
                        Math.Round(
                                Convert.ToInt32(QuantityNumericUpDown.Value) *
                                Convert.ToDouble(CustomPriceNumericUpDown.Value), 2)
                    ));
                    }
                    else
                    {
                        // Converted price path for tab 5's first row, with the price scaled by
                        // KurzValueNumericUpDown before the rounded quantity is applied.
                        CatalogItem.catalogItems.Add(
                    new CatalogItem(
                        0,
                        0,
                        Convert.ToInt32(CatalogSroubUzaveryDataGridView.Rows[0].Cells["IDkat"].Value),
                        Convert.ToString(CatalogSroubUzaveryDataGridView.Rows[0].Cells["název"].Value),
                        Convert.ToString(CatalogSroubUzaveryDataGridView.Rows[0].Cells["kat. číslo"].Value),
                        Convert.ToInt32(QuantityNumericUpDown.Value),
                        Convert.ToDouble(CustomPriceNumericUpDown.Value * KurzValueNumericUpDown.Value),
                        Math.Round(
                                Convert.ToInt32(QuantityNumericUpDown.Value) *
                                Convert.ToDouble(CustomPriceNumericUpDown.Value * KurzValueNumericUpDown.Value), 2)
                    ));
                    }
                    
                }
                else
                {
                    // Tab 5 with a current row: identity cells come from the selected row.
                    if (((dynamic)CustomCurrencyCB.SelectedItem).Value == 1)
                    {
                        // Unconverted price path for tab 5's current row.
                        CatalogItem.catalogItems.Add(
                    new CatalogItem(
                        0,
                        0,
                        Convert.ToInt32(CatalogSroubUzaveryDataGridView.CurrentRow.Cells["IDkat"].Value),
                        Convert.ToString(CatalogSroubUzaveryDataGridView.CurrentRow.Cells["název"].Value),
                        Convert.ToString(CatalogSroubUzaveryDataGridView.CurrentRow.Cells["kat. číslo"].Value),
                        Convert.ToInt32(QuantityNumericUpDown.Value),
                        Convert.ToDouble(CustomPriceNumericUpDown.Value),
                        Math.Round(
                                Convert.ToInt32(QuantityNumericUpDown.Value) *
                                Convert.ToDouble(CustomPriceNumericUpDown.Value), 2)));

                    }
                    else
                    {
                        // Converted price path for tab 5's current row. Example: price 3 at rate
                        // 24.6 gives unit price 73.8; with quantity 3 the total is 221.4.
                        CatalogItem.catalogItems.Add(
                    new CatalogItem(
                        0,
                        0,
                        Convert.ToInt32(CatalogSroubUzaveryDataGridView.CurrentRow.Cells["IDkat"].Value),
                        Convert.ToString(CatalogSroubUzaveryDataGridView.CurrentRow.Cells["název"].Value),
                        Convert.ToString(CatalogSroubUzaveryDataGridView.CurrentRow.Cells["kat. číslo"].Value),
                        Convert.ToInt32(QuantityNumericUpDown.Value),
                        Convert.ToDouble(CustomPriceNumericUpDown.Value * KurzValueNumericUpDown.Value),
                        Math.Round(
                                Convert.ToInt32(QuantityNumericUpDown.Value) *
                                Convert.ToDouble(CustomPriceNumericUpDown.Value * KurzValueNumericUpDown.Value), 2))
                    );
                    }                    
                }
                // Tab 5 is done after a single Add.
                break;
            // Tab 6 reads CatalogVyvrtkyDataGridView.
            case 6:
                // With no current row, the first row of CatalogVyvrtkyDataGridView is taken, which
                // requires at least one row.
                if (CatalogVyvrtkyDataGridView.CurrentRow == null)
                {
                    // Currency test for tab 6's first-row path.
                    if (((dynamic)CustomCurrencyCB.SelectedItem).Value == 1)
                    {
                        // Unconverted price path for tab 6's first row. The entered price is
                        // stored as the unit price, converted from decimal to double.
                        CatalogItem.catalogItems.Add(
                    new CatalogItem(
                        0,
                        0,
                        Convert.ToInt32(CatalogVyvrtkyDataGridView.Rows[0].Cells["IDkat"].Value),
                        Convert.ToString(CatalogVyvrtkyDataGridView.Rows[0].Cells["název"].Value),
                        Convert.ToString(CatalogVyvrtkyDataGridView.Rows[0].Cells["kat. číslo"].Value),
                        Convert.ToInt32(QuantityNumericUpDown.Value),
                        Convert.ToDouble(CustomPriceNumericUpDown.Value),
                        Math.Round(
                                Convert.ToInt32(QuantityNumericUpDown.Value) *
                                Convert.ToDouble(CustomPriceNumericUpDown.Value), 2)
                    ));
                    }
                    else
                    {
                        // Converted price path for tab 6's first row. Example: price 10 at rate
                        // 0.5 gives unit price 5; with quantity 3 the total is 15.
                        CatalogItem.catalogItems.Add(
                    new CatalogItem(
                        0,
                        0,
                        Convert.ToInt32(CatalogVyvrtkyDataGridView.Rows[0].Cells["IDkat"].Value),
                        Convert.ToString(CatalogVyvrtkyDataGridView.Rows[0].Cells["název"].Value),
                        Convert.ToString(CatalogVyvrtkyDataGridView.Rows[0].Cells["kat. číslo"].Value),
                        Convert.ToInt32(QuantityNumericUpDown.Value),
                        Convert.ToDouble(CustomPriceNumericUpDown.Value * KurzValueNumericUpDown.Value),
                        Math.Round(
                                Convert.ToInt32(QuantityNumericUpDown.Value) *
                                Convert.ToDouble(CustomPriceNumericUpDown.Value * KurzValueNumericUpDown.Value), 2)
                    ));
                    }
                    
                }
                else
                {
                    // Tab 6 with a current row: the same currency split follows.
                    if (((dynamic)CustomCurrencyCB.SelectedItem).Value == 1)
                    {
                        // Unconverted price path for tab 6's current row.
                        CatalogItem.catalogItems.Add(
                    new CatalogItem(
                        0,
                        0,
                        Convert.ToInt32(CatalogVyvrtkyDataGridView.CurrentRow.Cells["IDkat"].Value),
                        Convert.ToString(CatalogVyvrtkyDataGridView.CurrentRow.Cells["název"].Value),
                        Convert.ToString(CatalogVyvrtkyDataGridView.CurrentRow.Cells["kat. číslo"].Value),
                        Convert.ToInt32(QuantityNumericUpDown.Value),
                        Convert.ToDouble(CustomPriceNumericUpDown.Value),
                        Math.Round(
                                Convert.ToInt32(QuantityNumericUpDown.Value) *
                                Convert.ToDouble(CustomPriceNumericUpDown.Value), 2)));

                    }
                    else
                    {
                        // Converted price path for tab 6's current row. Quantity 3.5 rounds up to
                        // 4 before it multiplies the converted price.
                        CatalogItem.catalogItems.Add(
                    new CatalogItem(
                        0,
                        0,
                        Convert.ToInt32(CatalogVyvrtkyDataGridView.CurrentRow.Cells["IDkat"].Value),
                        Convert.ToString(CatalogVyvrtkyDataGridView.CurrentRow.Cells["název"].Value),
                        Convert.ToString(CatalogVyvrtkyDataGridView.CurrentRow.Cells["kat. číslo"].Value),
                        Convert.ToInt32(QuantityNumericUpDown.Value),
                        Convert.ToDouble(CustomPriceNumericUpDown.Value * KurzValueNumericUpDown.Value),
                        Math.Round(
                                Convert.ToInt32(QuantityNumericUpDown.Value) *
                                Convert.ToDouble(CustomPriceNumericUpDown.Value * KurzValueNumericUpDown.Value), 2))
                    );
                    }                    
                }
                // Tab 6 is done after a single Add.
                break;
            // Tab 7 reads CatalogOstatniDataGridView.
            case 7:
                // Without a current row, the first row of CatalogOstatniDataGridView is taken.
                if (CatalogOstatniDataGridView.CurrentRow == null)
                {
                    // Currency test for tab 7's first-row path.
                    if (((dynamic)CustomCurrencyCB.SelectedItem).Value == 1)
                    {
                        // Unconverted price path for tab 7's first row.
                        CatalogItem.catalogItems.Add(
                    new CatalogItem(
                        0,
                        0,
                        Convert.ToInt32(CatalogOstatniDataGridView.Rows[0].Cells["IDkat"].Value),
                        Convert.ToString(CatalogOstatniDataGridView.Rows[0].Cells["název"].Value),
                        Convert.ToString(CatalogOstatniDataGridView.Rows[0].Cells["kat. číslo"].Value),
                        Convert.ToInt32(QuantityNumericUpDown.Value),
                        Convert.ToDouble(CustomPriceNumericUpDown.Value),
                        Math.Round(
                                Convert.ToInt32(QuantityNumericUpDown.Value) *
                                Convert.ToDouble(CustomPriceNumericUpDown.Value), 2)
                    ));
                    }
                    else
                    {
                        // Converted price path for tab 7's first row. Example: price 12.40 at rate
                        // 25 gives unit price 310; with quantity 2 the total is 620.
                        CatalogItem.catalogItems.Add(
                    new CatalogItem(
                        0,
                        0,
                        Convert.ToInt32(CatalogOstatniDataGridView.Rows[0].Cells["IDkat"].Value),
                        Convert.ToString(CatalogOstatniDataGridView.Rows[0].Cells["název"].Value),
                        Convert.ToString(CatalogOstatniDataGridView.Rows[0].Cells["kat. číslo"].Value),
                        Convert.ToInt32(QuantityNumericUpDown.Value),
                        Convert.ToDouble(CustomPriceNumericUpDown.Value * KurzValueNumericUpDown.Value),
                        Math.Round(
                                Convert.ToInt32(QuantityNumericUpDown.Value) *
                                Convert.ToDouble(CustomPriceNumericUpDown.Value * KurzValueNumericUpDown.Value), 2)
                    ));
                    }
                    
                }
                else
                {
                    // Tab 7 with a current row: identity comes from the selected row, and the
                    // currency test decides whether the rate applies.
                    if (((dynamic)CustomCurrencyCB.SelectedItem).Value == 1)
                    {
                        // Unconverted price path for tab 7's current row.
                        CatalogItem.catalogItems.Add(
                    new CatalogItem(
                        0,
                        0,
                        Convert.ToInt32(CatalogOstatniDataGridView.CurrentRow.Cells["IDkat"].Value),
                        Convert.ToString(CatalogOstatniDataGridView.CurrentRow.Cells["název"].Value),
                        Convert.ToString(CatalogOstatniDataGridView.CurrentRow.Cells["kat. číslo"].Value),
                        Convert.ToInt32(QuantityNumericUpDown.Value),
                        Convert.ToDouble(CustomPriceNumericUpDown.Value),
                        Math.Round(
                                Convert.ToInt32(QuantityNumericUpDown.Value) *
                                Convert.ToDouble(CustomPriceNumericUpDown.Value), 2)));

                    }
                    else
                    {
                        // Converted price path for tab 7's current row.
                        CatalogItem.catalogItems.Add(
                    new CatalogItem(
                        0,
                        0,
                        Convert.ToInt32(CatalogOstatniDataGridView.CurrentRow.Cells["IDkat"].Value),
                        Convert.ToString(CatalogOstatniDataGridView.CurrentRow.Cells["název"].Value),
                        Convert.ToString(CatalogOstatniDataGridView.CurrentRow.Cells["kat. číslo"].Value),
                        Convert.ToInt32(QuantityNumericUpDown.Value),
                        Convert.ToDouble(CustomPriceNumericUpDown.Value * KurzValueNumericUpDown.Value),
                        Math.Round(
                                Convert.ToInt32(QuantityNumericUpDown.Value) *
                                Convert.ToDouble(CustomPriceNumericUpDown.Value * KurzValueNumericUpDown.Value), 2))
                    );
                    }
                    
                }
                // Tab 7 is done after a single Add.
                break;
            // Tab 8, the last handled value, reads CatalogEnologieDataGridView. Any higher tab
            // number falls through the switch with no Add.
            case 8:
                // Without a current row, the first row of CatalogEnologieDataGridView is taken,
                // which requires a non-empty grid.
                if (CatalogEnologieDataGridView.CurrentRow == null)
                {
                    // Currency test for tab 8's first-row path.
                    if (((dynamic)CustomCurrencyCB.SelectedItem).Value == 1)
                    {
                        // Unconverted price path for tab 8's first row.
                        CatalogItem.catalogItems.Add(
                    new CatalogItem(
                        0,
                        0,
                        Convert.ToInt32(CatalogEnologieDataGridView.Rows[0].Cells["IDkat"].Value),
                        Convert.ToString(CatalogEnologieDataGridView.Rows[0].Cells["název"].Value),
                        Convert.ToString(CatalogEnologieDataGridView.Rows[0].Cells["kat. číslo"].Value),
                        Convert.ToInt32(QuantityNumericUpDown.Value),
                        Convert.ToDouble(CustomPriceNumericUpDown.Value),
                        Math.Round(
                                Convert.ToInt32(QuantityNumericUpDown.Value) *
                                Convert.ToDouble(CustomPriceNumericUpDown.Value), 2)
                    ));
                    }
                    else
                    {
                        // Converted price path for tab 8's first row. Example: price 8 at rate
                        // 25.125 gives unit price 201; with quantity 6 the total is 1206.
                        CatalogItem.catalogItems.Add(
                    new CatalogItem(
                        0,
                        0,
                        Convert.ToInt32(CatalogEnologieDataGridView.Rows[0].Cells["IDkat"].Value),
                        Convert.ToString(CatalogEnologieDataGridView.Rows[0].Cells["název"].Value),
                        Convert.ToString(CatalogEnologieDataGridView.Rows[0].Cells["kat. číslo"].Value),
                        Convert.ToInt32(QuantityNumericUpDown.Value),
                        Convert.ToDouble(CustomPriceNumericUpDown.Value * KurzValueNumericUpDown.Value),
                        Math.Round(
                                Convert.ToInt32(QuantityNumericUpDown.Value) *
                                Convert.ToDouble(CustomPriceNumericUpDown.Value * KurzValueNumericUpDown.Value), 2)
                    ));
                    }
                    
                }
                else
                {
                    // Tab 8 with a current row: the selected row supplies the identity cells.
                    if (((dynamic)CustomCurrencyCB.SelectedItem).Value == 1)
                    {
                        // Unconverted price path for tab 8's current row.
                        CatalogItem.catalogItems.Add(
                    new CatalogItem(
                        0,
                        0,
                        Convert.ToInt32(CatalogEnologieDataGridView.CurrentRow.Cells["IDkat"].Value),
                        Convert.ToString(CatalogEnologieDataGridView.CurrentRow.Cells["název"].Value),
                        Convert.ToString(CatalogEnologieDataGridView.CurrentRow.Cells["kat. číslo"].Value),
                        Convert.ToInt32(QuantityNumericUpDown.Value),
                        Convert.ToDouble(CustomPriceNumericUpDown.Value),
                        Math.Round(
                                Convert.ToInt32(QuantityNumericUpDown.Value) *
                                Convert.ToDouble(CustomPriceNumericUpDown.Value), 2)));

                    }
                    else
                    {
                        // Converted price path for tab 8's current row. As on every tab, the total
                        // is rounded quantity × price × rate, rounded to two places half-to-even.
                        CatalogItem.catalogItems.Add(
                    new CatalogItem(
                        0,
                        0,
                        Convert.ToInt32(CatalogEnologieDataGridView.CurrentRow.Cells["IDkat"].Value),
                        Convert.ToString(CatalogEnologieDataGridView.CurrentRow.Cells["název"].Value),
                        Convert.ToString(CatalogEnologieDataGridView.CurrentRow.Cells["kat. číslo"].Value),
                        Convert.ToInt32(QuantityNumericUpDown.Value),
                        Convert.ToDouble(CustomPriceNumericUpDown.Value * KurzValueNumericUpDown.Value),
                        Math.Round(
                                Convert.ToInt32(QuantityNumericUpDown.Value) *
                                Convert.ToDouble(CustomPriceNumericUpDown.Value * KurzValueNumericUpDown.Value), 2))
                    );
                    }
                    
                }
                // Tab 8 is done after a single Add, which also ends the method.
                break;
        }
    }
}
