/*
 * Shows or hides the exchange-rate input when the currency choice changes, and on closing empties
 * the shared CatalogItem list so its items do not carry over to the next form.
 */
using System;
using System.Windows.Forms;

namespace QuabeTec
{
    public partial class frmWarehouseAddDoc : Form
    {
        private void CustomCurrencyComboBox_SelectedValueChanged(object sender, EventArgs e)
        {
            // Value 1 hides the rate label and input and value 2 shows them; any other value
            // leaves them as they were.
            if (((dynamic)CustomCurrencyCB.SelectedItem).Value == 1) {
                CurrentEURValueLabel.Visible = false;
                KurzValueNumericUpDown.Visible = false;
            } else {
                if (((dynamic)CustomCurrencyCB.SelectedItem).Value == 2) {
                    CurrentEURValueLabel.Visible = true;
                    KurzValueNumericUpDown.Visible = true;
                }
            }
        }

        private void frmWarehouseAddDoc_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The list is reached through the type, not this form, so it lives on after the form
            // closes unless it is cleared here.
            CatalogItem.catalogItems.Clear();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
