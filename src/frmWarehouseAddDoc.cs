using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Windows.Forms;

namespace QuabeTec
{
    public partial class frmWarehouseAddDoc : Form
    {
        /// <summary>
        /// Holds the one shared form that GetInstance returns. It stays set after the form closes,
        /// so GetInstance also checks IsDisposed before reusing it.
        /// </summary>
        private static frmWarehouseAddDoc _instance;
        /// <summary>
        /// InitializeComponent assigns the controls below. Each of the eight Catalog...DataGridView
        /// grids shows one catalog type, and AddToDocDataGridView shows the items collected so far.
        /// </summary>
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox ClearFiltersButton;
        private System.Windows.Forms.PictureBox RefreshButton;
        private System.Windows.Forms.TextBox SearchTB;
        private System.Windows.Forms.Label TabLabel;
        private System.Windows.Forms.Label label86;
        private System.Windows.Forms.PictureBox ZatkyButton;
        private System.Windows.Forms.PictureBox OstatniButton;
        private System.Windows.Forms.PictureBox EnologieButton;
        private System.Windows.Forms.PictureBox VyvrtkyButton;
        private System.Windows.Forms.PictureBox SroubUzaveryButton;
        private System.Windows.Forms.PictureBox KapsleButton;
        private System.Windows.Forms.PictureBox BarTopZatkyButton;
        private System.Windows.Forms.PictureBox KonZatkyButton;
        private System.Windows.Forms.DataGridView CatalogZatkyDataGridView;
        private System.Windows.Forms.Panel EditPanel;
        private System.Windows.Forms.Panel SummaryPanel;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label TotalQuantityLabel;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label PriceCZKLabel;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label PriceTotalLabel;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button ConfirmQuantityButton;
        private System.Windows.Forms.Button ConfirmButton;
        private System.Windows.Forms.DataGridView CatalogKonZatkyDataGridView;
        private System.Windows.Forms.DataGridView CatalogBarTopZatkyDataGridView;
        private System.Windows.Forms.DataGridView CatalogKapsleDataGridView;
        private System.Windows.Forms.DataGridView CatalogSroubUzaveryDataGridView;
        private System.Windows.Forms.DataGridView CatalogVyvrtkyDataGridView;
        private System.Windows.Forms.DataGridView CatalogEnologieDataGridView;
        private System.Windows.Forms.DataGridView CatalogOstatniDataGridView;
        private System.Windows.Forms.NumericUpDown QuantityNumericUpDown;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox PoznTB;
        private System.Windows.Forms.DataGridView AddToDocDataGridView;
        private System.Windows.Forms.NumericUpDown CustomPriceNumericUpDown;
        private System.Windows.Forms.ComboBox CustomCurrencyCB;
        private System.Windows.Forms.NumericUpDown KurzValueNumericUpDown;
        private System.Windows.Forms.Label CurrentEURValueLabel;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel OstatniEditPanel;
        private System.Windows.Forms.TextBox DescNazevTB;
        private System.Windows.Forms.TextBox DescKatCisloTB;
        private System.Windows.Forms.ComboBox DescMenaCB;
        private System.Windows.Forms.TextBox DescPoznTB;
        private System.Windows.Forms.Label label81;
        private System.Windows.Forms.Label label82;
        private System.Windows.Forms.Label label83;
        private System.Windows.Forms.Label label84;
        private System.Windows.Forms.TextBox DescCenaTB;
        private System.Windows.Forms.Label label6;

        /// <summary>
        /// Builds a new form on the first call, or when the previous form has been disposed.
        /// Otherwise it returns the same live instance, so callers reuse one window instead of
        /// opening duplicates.
        /// </summary>
        public static frmWarehouseAddDoc GetInstance()
        {
            // Both checks are needed. The null check covers the first call, and IsDisposed covers
            // a form that was closed, because a disposed form cannot be shown again.
            if (_instance == null || _instance.IsDisposed)
            {
                _instance = new frmWarehouseAddDoc();
            }
            return _instance;
        }

        /// <summary>
        /// Holds the one-based number of the catalog tab on screen. ConfirmQuantityButton_Click
        /// turns it into an array index with currentTab - 1, so it must stay between 1 and 8. The
        /// default of 1 selects the Zatky grid, the same grid FillComboboxes passes to SetDesc on
        /// load.
        /// </summary>
        int currentTab = 1;
        private System.ComponentModel.IContainer components = null;

        public frmWarehouseAddDoc()
        {
            // This call must come first, because it creates every control that the following lines
            // change.
            InitializeComponent();
            // A NumericUpDown defaults to a maximum of 100, so larger quantities would be clamped.
            // Setting decimal.MaxValue removes that cap; the price and rate inputs below get the
            // same treatment.
            QuantityNumericUpDown.Maximum = decimal.MaxValue;
            // Removes the first child control of the NumericUpDown, which in Windows Forms is its
            // up/down button part, leaving only the edit box. The same is done for the price and
            // rate inputs.
            QuantityNumericUpDown.Controls.RemoveAt(0);
            CustomPriceNumericUpDown.Maximum = decimal.MaxValue;
            CustomPriceNumericUpDown.Controls.RemoveAt(0);
            KurzValueNumericUpDown.Maximum = decimal.MaxValue;
            KurzValueNumericUpDown.Controls.RemoveAt(0);
        }

        #region FORM

        /// <summary>
        /// The startup order matters. Double buffering is switched on before data is bound, and
        /// CallDB fills all eight catalog grids. FillComboboxes then works with the already filled
        /// Zatky grid, and UpdateAddToDocDGV binds the current item list and shows its totals.
        /// </summary>
        private void frmWarehouseAddDoc_Load(object sender, EventArgs e)
        {
            SetDGVToDoubleBuffered();

            CallDB();
            FillComboboxes();
            UpdateAddToDocDGV();
        }

        #endregion FORM
        #region DATABASE

        /// <summary>
        /// Loads the eight catalog grids from o_katalog, one block per typ value from 1 to 8, each
        /// with its own column set. Every block builds the query, adds a name or catalog-number
        /// filter when the search box has text, fills a DataTable and binds it. It then hides the
        /// id and type columns and right-aligns the price. Each block catches its own errors, so a
        /// failing query shows a message and the next block still runs.
        /// </summary>
        private void CallDB()
        {
            // Shows the wait cursor for the whole load; it is switched back off after the last
            // block.
            Engine.ToggleHourglass(true);

            //ZATKY
            {
                // Shows only rows with typ=1 and visible=1. The aliases become the grid column
                // headers, and the 'cena' alias is looked up by name further down. The currency
                // text comes from dbo.fn_getCiselnikValue with list 24, the same list
                // FillComboboxes loads into both currency combo boxes.
                string sql = "SELECT IDkat, typ " +
                    ", nazev AS 'název' " +
                    ", katcis AS 'kat. číslo' " +
                    ", rozmer_1 AS 'délka' " +
                    ", rozmer_2 AS 'průměr' " +
                    ", cena AS 'cena' " +
                    ", 'měna' = dbo.fn_getCiselnikValue(24, mena, 'ciselnikTextA') " +
                    ", pozn AS 'poznámka' " +
                    ", create_by AS 'vytvořil/a' " +
                    ", change_by AS 'změnil/a' " +
                    "FROM o_katalog WHERE (typ=1) AND (visible=1) ";
                // Adds the LIKE clause only for a non-empty search box, so an empty box lists
                // every visible row of this type.
                if (this.SearchTB.Text != string.Empty)
                {
                    sql += "AND (nazev LIKE @search OR katcis LIKE @search) ";
                }
                // ORDER BY is appended last so that it comes after the optional filter clause.
                sql += "ORDER BY nazev";

                using (SqlConnection databaseConnection = new SqlConnection(AppState.ConnectionString))
                {
                    try
                    {
                        // The using block disposes the connection even if Open or Fill throws; the
                        // explicit Close below only ends it sooner.
                        databaseConnection.Open();
                        SqlDataAdapter reportSda = new SqlDataAdapter(sql, databaseConnection);
                        // The parameter is added every time; when the filter clause is absent the
                        // query simply does not use it. The text is wrapped in %, so typing abc
                        // gives %abc%, which matches names or catalog numbers containing abc
                        // anywhere. Any % or _ the user types also acts as a LIKE wildcard.
                        reportSda.SelectCommand.Parameters.AddWithValue("@search", "%" + this.SearchTB.Text + "%");
                        DataTable reportTable = new DataTable();
                        // Fill completes before the grid is touched. If it throws, the grid keeps
                        // its previous data source and the catch shows the message.
                        reportSda.Fill(reportTable);
                        // The grid takes its columns from the new table, so the column formatting
                        // below is applied again on every load.
                        CatalogZatkyDataGridView.DataSource = reportTable;
                        databaseConnection.Close();

                        //format columns
                        CatalogZatkyDataGridView.Columns[0].Visible = false;
                        // Columns 0 and 1 are IDkat and typ, the first two columns of the SELECT.
                        // They stay in the bound table but are hidden from the user.
                        CatalogZatkyDataGridView.Columns[1].Visible = false;
                        // Finds the column by the alias name 'cena'. If that alias is renamed,
                        // this line throws and the catch below reports it with the server
                        // connection message.
                        CatalogZatkyDataGridView.Columns["cena"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    }
                    catch (Exception ex)
                    {
                        // The message includes the full exception text after the Czech prompt, and
                        // execution continues with the next catalog block.
                        MessageBox.Show("Spojení se serverem nebylo navázáno" + "\n\n" + ex, "Server not reached", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }

            //KON. ZATKY
            {
                // Loads typ 2, which differs from typ 1 by having two diameter columns besides the
                // length.
                string sql = "SELECT IDkat, typ " +
                    ", nazev AS 'název' " +
                    ", katcis AS 'kat. číslo' " +
                    ", rozmer_1 AS 'délka' " +
                    ", rozmer_2 AS 'průměr 1' " +
                    ", rozmer_3 AS 'průměr 2' " +
                    ", cena AS 'cena' " +
                    ", 'měna' = dbo.fn_getCiselnikValue(24, mena, 'ciselnikTextA') " +
                    ", pozn AS 'poznámka' " +
                    ", create_by AS 'vytvořil/a' " +
                    ", change_by AS 'změnil/a' " +
                    "FROM o_katalog WHERE (typ=2) AND (visible=1) ";
                if (this.SearchTB.Text != string.Empty)
                {
                    sql += "AND (nazev LIKE @search OR katcis LIKE @search) ";
                }
                sql += "ORDER BY nazev";

                using (SqlConnection databaseConnection = new SqlConnection(AppState.ConnectionString))
                {
                    try
                    {
                        databaseConnection.Open();
                        SqlDataAdapter reportSda = new SqlDataAdapter(sql, databaseConnection);
                        reportSda.SelectCommand.Parameters.AddWithValue("@search", "%" + this.SearchTB.Text + "%");
                        DataTable reportTable = new DataTable();
                        reportSda.Fill(reportTable);
                        CatalogKonZatkyDataGridView.DataSource = reportTable;
                        databaseConnection.Close();

                        //format columns
                        CatalogKonZatkyDataGridView.Columns[0].Visible = false;
                        CatalogKonZatkyDataGridView.Columns[1].Visible = false;
                        CatalogKonZatkyDataGridView.Columns["cena"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Spojení se serverem nebylo navázáno" + "\n\n" + ex, "Server not reached", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }

            //BAR TOP ZATKY
            {
                // Loads typ 3, which has four size columns and two lookup columns from
                // dbo.fn_getCiselnikValue (lists 10 and 11). The price column is still found by
                // its name, so its position in the list does not matter.
                string sql = "SELECT IDkat, typ " +
                    ", nazev AS 'název' " +
                    ", katcis AS 'kat. číslo' " +
                    ", rozmer_1 AS 'průměr hlavy' " +
                    ", rozmer_2 AS 'výška hlavy' " +
                    ", 'mat. hlavy' = dbo.fn_getCiselnikValue(10, ciselnik_1, 'ciselnikTextA') " +
                    ", rozmer_3 AS 'délka těla' " +
                    ", rozmer_4 AS 'průměr těla' " +
                    ", 'mat. těla' = dbo.fn_getCiselnikValue(11, ciselnik_2, 'ciselnikTextA') " +
                    ", cena AS 'cena' " +
                    ", 'měna' = dbo.fn_getCiselnikValue(24, mena, 'ciselnikTextA') " +
                    ", pozn AS 'poznámka' " +
                    ", create_by AS 'vytvořil/a' " +
                    ", change_by AS 'změnil/a' " +
                    "FROM o_katalog WHERE (typ=3) AND (visible=1) ";
                if (this.SearchTB.Text != string.Empty)
                {
                    sql += "AND (nazev LIKE @search OR katcis LIKE @search) ";
                }
                sql += "ORDER BY nazev";

                using (SqlConnection databaseConnection = new SqlConnection(AppState.ConnectionString))
                {
                    try
                    {
                        databaseConnection.Open();
                        SqlDataAdapter reportSda = new SqlDataAdapter(sql, databaseConnection);
                        reportSda.SelectCommand.Parameters.AddWithValue("@search", "%" + this.SearchTB.Text + "%");
                        DataTable reportTable = new DataTable();
                        reportSda.Fill(reportTable);
                        CatalogBarTopZatkyDataGridView.DataSource = reportTable;
                        databaseConnection.Close();

                        //format columns
                        CatalogBarTopZatkyDataGridView.Columns[0].Visible = false;
                        CatalogBarTopZatkyDataGridView.Columns[1].Visible = false;
                        CatalogBarTopZatkyDataGridView.Columns["cena"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Spojení se serverem nebylo navázáno" + "\n\n" + ex, "Server not reached", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }

            //KAPSLE
            {
                // Loads typ 4, which has two size columns and one lookup column from list 12.
                string sql = "SELECT IDkat, typ " +
                    ", nazev AS 'název' " +
                    ", katcis AS 'kat. číslo' " +
                    ", rozmer_1 AS 'průměr' " +
                    ", rozmer_2 AS 'délka' " +
                    ", 'povrch. úprava' = dbo.fn_getCiselnikValue(12, ciselnik_1, 'ciselnikTextA') " +
                    ", cena AS 'cena' " +
                    ", 'měna' = dbo.fn_getCiselnikValue(24, mena, 'ciselnikTextA') " +
                    ", pozn AS 'poznámka' " +
                    ", create_by AS 'vytvořil/a' " +
                    ", change_by AS 'změnil/a' " +
                    "FROM o_katalog WHERE (typ=4) AND (visible=1) ";
                if (this.SearchTB.Text != string.Empty)
                {
                    sql += "AND (nazev LIKE @search OR katcis LIKE @search) ";
                }
                sql += "ORDER BY nazev";

                using (SqlConnection databaseConnection = new SqlConnection(AppState.ConnectionString))
                {
                    try
                    {
                        databaseConnection.Open();
                        SqlDataAdapter reportSda = new SqlDataAdapter(sql, databaseConnection);
                        reportSda.SelectCommand.Parameters.AddWithValue("@search", "%" + this.SearchTB.Text + "%");
                        DataTable reportTable = new DataTable();
                        reportSda.Fill(reportTable);
                        CatalogKapsleDataGridView.DataSource = reportTable;
                        databaseConnection.Close();

                        //format columns
                        CatalogKapsleDataGridView.Columns[0].Visible = false;
                        CatalogKapsleDataGridView.Columns[1].Visible = false;
                        CatalogKapsleDataGridView.Columns["cena"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Spojení se serverem nebylo navázáno" + "\n\n" + ex, "Server not reached", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }

            //SROUBY, UZAVERY
            {
                // Loads typ 5, which has two size columns and no extra lookups.
                string sql = "SELECT IDkat, typ " +
                    ", nazev AS 'název' " +
                    ", katcis AS 'kat. číslo' " +
                    ", rozmer_1 AS 'průměr' " +
                    ", rozmer_2 AS 'délka' " +
                    ", cena AS 'cena' " +
                    ", 'měna' = dbo.fn_getCiselnikValue(24, mena, 'ciselnikTextA') " +
                    ", pozn AS 'poznámka' " +
                    ", create_by AS 'vytvořil/a' " +
                    ", change_by AS 'změnil/a' " +
                    "FROM o_katalog WHERE (typ=5) AND (visible=1) ";
                if (this.SearchTB.Text != string.Empty)
                {
                    sql += "AND (nazev LIKE @search OR katcis LIKE @search) ";
                }
                sql += "ORDER BY nazev";

                using (SqlConnection databaseConnection = new SqlConnection(AppState.ConnectionString))
                {
                    try
                    {
                        databaseConnection.Open();
                        SqlDataAdapter reportSda = new SqlDataAdapter(sql, databaseConnection);
                        reportSda.SelectCommand.Parameters.AddWithValue("@search", "%" + this.SearchTB.Text + "%");
                        DataTable reportTable = new DataTable();
                        reportSda.Fill(reportTable);
                        CatalogSroubUzaveryDataGridView.DataSource = reportTable;
                        databaseConnection.Close();

                        //format columns
                        CatalogSroubUzaveryDataGridView.Columns[0].Visible = false;
                        CatalogSroubUzaveryDataGridView.Columns[1].Visible = false;
                        CatalogSroubUzaveryDataGridView.Columns["cena"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Spojení se serverem nebylo navázáno" + "\n\n" + ex, "Server not reached", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }

            //VYVRTKY
            {
                // Loads typ 6, which has no size columns, only name, catalog number, price,
                // currency and note.
                string sql = "SELECT IDkat, typ " +
                    ", nazev AS 'název' " +
                    ", katcis AS 'kat. číslo' " +
                    ", cena AS 'cena' " +
                    ", 'měna' = dbo.fn_getCiselnikValue(24, mena, 'ciselnikTextA') " +
                    ", pozn AS 'poznámka' " +
                    ", create_by AS 'vytvořil/a' " +
                    ", change_by AS 'změnil/a' " +
                    "FROM o_katalog WHERE (typ=6) AND (visible=1) ";
                if (this.SearchTB.Text != string.Empty)
                {
                    sql += "AND (nazev LIKE @search OR katcis LIKE @search) ";
                }
                sql += "ORDER BY nazev";

                using (SqlConnection databaseConnection = new SqlConnection(AppState.ConnectionString))
                {
                    try
                    {
                        databaseConnection.Open();
                        SqlDataAdapter reportSda = new SqlDataAdapter(sql, databaseConnection);
                        reportSda.SelectCommand.Parameters.AddWithValue("@search", "%" + this.SearchTB.Text + "%");
                        DataTable reportTable = new DataTable();
                        reportSda.Fill(reportTable);
                        CatalogVyvrtkyDataGridView.DataSource = reportTable;
                        databaseConnection.Close();

                        //format columns
                        CatalogVyvrtkyDataGridView.Columns[0].Visible = false;
                        CatalogVyvrtkyDataGridView.Columns[1].Visible = false;
                        CatalogVyvrtkyDataGridView.Columns["cena"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Spojení se serverem nebylo navázáno" + "\n\n" + ex, "Server not reached", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }

            //ENOLOGIE
            {
                // Loads typ 8 into the Enologie grid, with two lookup columns from lists 38 and
                // 39. This grid is last in the ConfirmQuantityButton_Click array, which matches
                // tab and typ number 8.
                string sql = "SELECT IDkat, typ " +
                    ", nazev AS 'název' " +
                    ", katcis AS 'kat. číslo' " +
                    ", cena AS 'cena' " +
                    ", 'měna' = dbo.fn_getCiselnikValue(24, mena, 'ciselnikTextA') " +
                    ", 'jednotka' = dbo.fn_getCiselnikValue(38, ciselnik_1, 'ciselnikTextA') " +
                    ", 'typ balení' = dbo.fn_getCiselnikValue(39, ciselnik_2, 'ciselnikTextA') " +
                    ", pozn AS 'poznámka' " +
                    ", create_by AS 'vytvořil/a' " +
                    ", change_by AS 'změnil/a' " +
                    "FROM o_katalog WHERE (typ=8) AND (visible=1) ";
                if (this.SearchTB.Text != string.Empty)
                {
                    sql += "AND (nazev LIKE @search OR katcis LIKE @search) ";
                }
                sql += "ORDER BY nazev";

                using (SqlConnection databaseConnection = new SqlConnection(AppState.ConnectionString))
                {
                    try
                    {
                        databaseConnection.Open();
                        SqlDataAdapter reportSda = new SqlDataAdapter(sql, databaseConnection);
                        reportSda.SelectCommand.Parameters.AddWithValue("@search", "%" + this.SearchTB.Text + "%");
                        DataTable reportTable = new DataTable();
                        reportSda.Fill(reportTable);
                        CatalogEnologieDataGridView.DataSource = reportTable;
                        databaseConnection.Close();

                        //format columns
                        CatalogEnologieDataGridView.Columns[0].Visible = false;
                        CatalogEnologieDataGridView.Columns[1].Visible = false;
                        CatalogEnologieDataGridView.Columns["cena"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Spojení se serverem nebylo navázáno" + "\n\n" + ex, "Server not reached", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }

            //OSTATNI
            {
                // Loads typ 7 into the Ostatni grid, which is seventh in the
                // ConfirmQuantityButton_Click array, matching tab number 7.
                string sql = "SELECT IDkat, typ " +
                    ", nazev AS 'název' " +
                    ", katcis AS 'kat. číslo' " +
                    ", cena AS 'cena' " +
                    ", 'měna' = dbo.fn_getCiselnikValue(24, mena, 'ciselnikTextA') " +
                    ", pozn AS 'poznámka' " +
                    ", create_by AS 'vytvořil/a' " +
                    ", change_by AS 'změnil/a' " +
                    "FROM o_katalog WHERE (typ=7) AND (visible=1) ";
                if (this.SearchTB.Text != string.Empty)
                {
                    sql += "AND (nazev LIKE @search OR katcis LIKE @search) ";
                }
                sql += "ORDER BY nazev";

                using (SqlConnection databaseConnection = new SqlConnection(AppState.ConnectionString))
                {
                    try
                    {
                        databaseConnection.Open();
                        SqlDataAdapter reportSda = new SqlDataAdapter(sql, databaseConnection);
                        reportSda.SelectCommand.Parameters.AddWithValue("@search", "%" + this.SearchTB.Text + "%");
                        DataTable reportTable = new DataTable();
                        reportSda.Fill(reportTable);
                        CatalogOstatniDataGridView.DataSource = reportTable;
                        databaseConnection.Close();

                        //format columns
                        CatalogOstatniDataGridView.Columns[0].Visible = false;
                        CatalogOstatniDataGridView.Columns[1].Visible = false;
                        CatalogOstatniDataGridView.Columns["cena"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Spojení se serverem nebylo navázáno" + "\n\n" + ex, "Server not reached", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }

            // Restores the normal cursor once all eight catalog blocks have run.
            Engine.ToggleHourglass(false);
        }
        /// <summary>
        /// Must run after CallDB. It fills both currency combo boxes from list 24, selects the
        /// first entry of CustomCurrencyCB, and passes the loaded Zatky grid for tab 1 to SetDesc.
        /// </summary>
        private void FillComboboxes()
        {
            Engine.CallCiselnikyForCombobox(DescMenaCB, 24); // ciselnik měna
            Engine.CallCiselnikyForCombobox(CustomCurrencyCB, 24); // ciselnik měna
            // Index 0 requires the filled list to have at least one entry; with an empty list,
            // setting SelectedIndex to 0 throws.
            CustomCurrencyCB.SelectedIndex = 0;
            SetDesc(CatalogZatkyDataGridView);
        }
        #endregion DATABASE

        /// <summary>
        /// Turns on double buffering for all nine grids through the CustomDataGridView helper. This
        /// reduces flicker when large tables are bound or scrolled.
        /// </summary>
        private void SetDGVToDoubleBuffered()
        {
            CustomDataGridView.DoubleBuffered(CatalogZatkyDataGridView, true);
            CustomDataGridView.DoubleBuffered(CatalogKonZatkyDataGridView, true);
            CustomDataGridView.DoubleBuffered(CatalogBarTopZatkyDataGridView, true);
            CustomDataGridView.DoubleBuffered(CatalogKapsleDataGridView, true);
            CustomDataGridView.DoubleBuffered(CatalogSroubUzaveryDataGridView, true);
            CustomDataGridView.DoubleBuffered(CatalogVyvrtkyDataGridView, true);
            CustomDataGridView.DoubleBuffered(CatalogEnologieDataGridView, true);
            CustomDataGridView.DoubleBuffered(CatalogOstatniDataGridView, true);
            CustomDataGridView.DoubleBuffered(AddToDocDataGridView, true);
        }

        /// <summary>
        /// Rebinds the document grid to the shared static CatalogItem.catalogItems list and
        /// recomputes the quantity and price totals from it. It runs on load and after each added
        /// item, so the grid and labels match the list at that moment.
        /// </summary>
        private void UpdateAddToDocDGV()
        {
            // Clearing DataSource first makes the grid drop its old binding and build its columns
            // again from the new BindingList, so list changes show up.
            AddToDocDataGridView.DataSource = null;
            BindingList<CatalogItem> bl = new BindingList<CatalogItem>(CatalogItem.catalogItems);
            AddToDocDataGridView.DataSource = bl;
            // These header indices follow the order of CatalogItem's public properties. Adding or
            // reordering properties there shifts which column gets which header. Columns 3 to 7
            // get headers, and columns 0 to 2 are hidden below.
            AddToDocDataGridView.Columns[3].HeaderText = "název";
            AddToDocDataGridView.Columns[4].HeaderText = "kat. číslo";
            AddToDocDataGridView.Columns[5].HeaderText = "počet kusů";
            AddToDocDataGridView.Columns[6].HeaderText = "cena za kus";
            AddToDocDataGridView.Columns[7].HeaderText = "cena celkem CZK";

            AddToDocDataGridView.Columns[0].Visible = false;
            AddToDocDataGridView.Columns[1].Visible = false;
            AddToDocDataGridView.Columns[2].Visible = false;

            // total quantity
            int totalQuantity = 0;
            // Adds up Quantity over every item in the list; an empty list leaves the total at 0.
            foreach (CatalogItem c in CatalogItem.catalogItems)
            {
                totalQuantity += c.Quantity;
            }

            // total price
            double totalPrice = 0;
            // Adds each item's TotalPrice as a double. For example, items of 1200.5 and 300 give
            // 1500.5.
            foreach (CatalogItem c in CatalogItem.catalogItems)
            {
                totalPrice += c.TotalPrice;
            }

            //update labels
            TotalQuantityLabel.Text = totalQuantity.ToString();
            // A new NumberFormatInfo starts culture-invariant, so the "C" format uses two decimals
            // and a dot. With a space as the group separator and no symbol, 1500.5 is shown as 1
            // 500.50.
            NumberFormatInfo numberFormatInfo = new NumberFormatInfo();
            numberFormatInfo.CurrencyGroupSeparator = " ";
            numberFormatInfo.CurrencySymbol = string.Empty;
            // Both price labels get the same formatted total.
            PriceCZKLabel.Text = totalPrice.ToString("C", numberFormatInfo);
            PriceTotalLabel.Text = totalPrice.ToString("C", numberFormatInfo);
        }

        /// <summary>
        /// Adds the selected quantity of the chosen catalog item to the document list. It rejects a
        /// zero quantity, an empty grid on the current tab and anything HasDuplicate reports, then
        /// refreshes the document grid and totals.
        /// </summary>
        private void ConfirmQuantityButton_Click(object sender, EventArgs e)
        {
            // A zero quantity is rejected before any grid is looked at.
            if (QuantityNumericUpDown.Value == 0)
            {
                MessageBox.Show("Počet kusů se nemůže rovnat nule", "Žádné položky", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            else
            {
                // The array order must match the tab numbering, because the index is currentTab -
                // 1. For example, tab 7 gives index 6, the Ostatni grid loaded with typ=7, and tab
                // 8 gives index 7, the Enologie grid loaded with typ=8.
                DataGridView[] catalogs = { CatalogZatkyDataGridView, CatalogKonZatkyDataGridView, CatalogBarTopZatkyDataGridView, CatalogKapsleDataGridView, CatalogSroubUzaveryDataGridView, CatalogVyvrtkyDataGridView, CatalogOstatniDataGridView, CatalogEnologieDataGridView };
                if (catalogs[currentTab - 1].Rows.Count == 0) // nothing to pick on the shown tab (e.g. the filter matched nothing)
                {
                    MessageBox.Show("Nevybrali jste žádnou položku", "Žádné položky", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // When HasDuplicate returns true, the click ends here: nothing is added and the
                // grid is not refreshed.
                if (HasDuplicate()) return;
                // The item is added before UpdateAddToDocDGV runs, so the rebinding and totals
                // include it.
                AddToCatalogItemsList();
                UpdateAddToDocDGV();
            }
        }
    }
}
