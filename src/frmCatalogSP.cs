/*
 * Loads a product catalog split into eight categories and shows each category in its own grid,
 * with its own add and edit buttons, edit panel and input fields. GetInstance hands out one shared
 * window and makes a new one only after the old one is disposed. On load, the grids are set to
 * double buffering, the combo boxes are filled, and then CallDB runs one query per category
 * against o_katalog. Each query filters on the category's typ value, visible=1 and the optional
 * text in SearchTB, and its result is bound to that category's grid.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace QuabeTec
{
    public partial class frmCatalogSP : Form
    {
        /// <summary>
        /// The one shared window. Once the form is closed and disposed, this field still holds the
        /// dead object, so GetInstance checks IsDisposed as well as null.
        /// </summary>
        private static frmCatalogSP _instance;

        /// <summary>
        /// The controls group by name prefix. There is a shared search box, refresh and
        /// clear-filter buttons, and one picture button per category. Each category (Zatky,
        /// KonZatky, BarTopZatky, Kapsle, SroubUzavery, Vyvrtky, Enologie, Ostatni) has a panel, a
        /// grid, add and edit buttons, and an edit panel with name, catalog-number, price, currency
        /// and note inputs plus a save button.
        /// </summary>
        private Panel panel1;
        private Panel panel2;
        private PictureBox RefreshButton;
        private TextBox SearchTB;
        private PictureBox ZatkyButton;
        private PictureBox KonZatkyButton;
        private PictureBox OstatniButton;
        private PictureBox EnologieButton;
        private PictureBox VyvrtkyButton;
        private PictureBox SroubUzaveryButton;
        private PictureBox KapsleButton;
        private PictureBox BarTopZatkyButton;
        private PictureBox ClearFiltersButton;
        private Panel ZatkyPanel;
        private DataGridView ZatkyDataGridView;
        private Label label1;
        private Label label2;
        private PictureBox ZatkyEditButton;
        private PictureBox ZatkyAddButton;
        private Label label3;
        private TextBox ZatkyNazevTB;
        private TextBox ZatkyKatCisloTB;
        private Label label4;
        private TextBox ZatkyPrumerTB;
        private Label label8;
        private TextBox ZatkyDelkaTB;
        private Label label7;
        private Label label6;
        private Label label5;
        private Label label9;
        private Label label12;
        private ComboBox ZatkyMenaCB;
        /// <summary>
        /// This is one of eight price boxes, one per category. The constructor raises the upper
        /// limit on all of them and strips their spin buttons.
        /// </summary>
        private NumericUpDown ZatkyCenaNumericUpDown;
        private Label label11;
        private Label label10;
        private TextBox ZatkyPoznTB;
        private Panel ZatkyEditPanel;
        private Button ZatkySaveButton;
        private Label IDkatLabel;
        private DataGridView KonZatkyDataGridView;
        private Panel KonZatkyPanel;
        private Panel KonZatkyEditPanel;
        private Label label26;
        /// <summary>
        /// KonZatky has two diameter boxes, which match the rozmer_2 and rozmer_3 columns that its
        /// query shows as 'průměr 1' and 'průměr 2'.
        /// </summary>
        private TextBox KonZatkyPrumerTwoTB;
        private Label label25;
        private Button KonZatkySaveButton;
        private TextBox KonZatkyNazevTB;
        private Label label13;
        private TextBox KonZatkyKatCisloTB;
        private ComboBox KonZatkyMenaCB;
        private Label label14;
        private NumericUpDown KonZatkyCenaNumericUpDown;
        private Label label15;
        private TextBox KonZatkyDelkaTB;
        private Label label16;
        private TextBox KonZatkyPoznTB;
        private TextBox KonZatkyPrumerOneTB;
        private Label label17;
        private Label label18;
        private Label label19;
        private Label label20;
        private Label label21;
        private PictureBox KonZatkyEditButton;
        private PictureBox KonZatkyAddButton;
        private Label label22;
        private Label label23;
        private Label label24;
        private Panel BarTopZatkyPanel;
        private Panel BarTopZatkyEditPanel;
        private Label label27;
        /// <summary>
        /// BarTopZatky has two material combos, one for the head and one for the body. These match
        /// the ciselnik_1 and ciselnik_2 columns that its query translates into 'mat. hlavy' and
        /// 'mat. těla'.
        /// </summary>
        private ComboBox BarTopZatkyMatHlavyCB;
        private Button BarTopZatkySaveButton;
        private TextBox BarTopZatkyNazevTB;
        private Label label29;
        private TextBox BarTopZatkyKatCisloTB;
        private ComboBox BarTopZatkyMenaCB;
        private Label label30;
        private NumericUpDown BarTopZatkyCenaNumericUpDown;
        private Label label31;
        private TextBox BarTopZatkyPrumerOneTB;
        private Label label32;
        private TextBox BarTopZatkyPoznTB;
        private TextBox BarTopZatkyVyskaTB;
        private Label label33;
        private Label label34;
        private Label label35;
        private Label label36;
        private Label label37;
        private PictureBox BarTopZatkyEditButton;
        private PictureBox BarTopZatkyAddButton;
        private Label label38;
        private Label label39;
        private Label label40;
        private Label label44;
        private Label label43;
        private ComboBox BarTopZatkyMatTeloCB;
        private Label label42;
        private TextBox BarTopZatkyPrumerTwoTB;
        private Label label41;
        private Label label28;
        private TextBox BarTopZatkyDelkaTB;
        private DataGridView BarTopZatkyDataGridView;
        private Panel KapslePanel;
        private Label label45;
        private Panel KapsleEditPanel;
        private Label label49;
        private TextBox KapsleKsTB;
        private Label label50;
        /// <summary>
        /// In the Kapsle query, the only coded column besides currency is ciselnik_1, which is
        /// shown as 'povrch. úprava'.
        /// </summary>
        private ComboBox KapsleMatCB;
        private Button KapsleSaveButton;
        private TextBox KapsleNazevTB;
        private Label label51;
        private TextBox KapsleKatCisloTB;
        private ComboBox KapsleMenaCB;
        private Label label52;
        private NumericUpDown KapsleCenaNumericUpDown;
        private TextBox KapslePrumerTB;
        private Label label54;
        private TextBox KapslePoznTB;
        private TextBox KapsleDelkaTB;
        private Label label55;
        private Label label56;
        private Label label57;
        private Label label58;
        private Label label59;
        private PictureBox KapsleEditButton;
        private PictureBox KapsleAddButton;
        private Label label60;
        private Label label61;
        private Label label62;
        private DataGridView KapsleDataGridView;
        private Panel SroubUzaveryPanel;
        private Panel SroubUzaveryEditPanel;
        private Button SroubUzaverySaveButton;
        private TextBox SroubUzaveryNazevTB;
        private Label label46;
        private TextBox SroubUzaveryKatCisloTB;
        private ComboBox SroubUzaveryMenaCB;
        private Label label47;
        private NumericUpDown SroubUzaveryCenaNumericUpDown;
        private Label label48;
        private TextBox SroubUzaveryPrumerTB;
        private Label label53;
        private TextBox SroubUzaveryPoznTB;
        private TextBox SroubUzaveryDelkaTB;
        private Label label63;
        private Label label64;
        private Label label65;
        private Label label98;
        private Label label99;
        private PictureBox SroubUzaveryEditButton;
        private PictureBox SroubUzaveryAddButton;
        private Label label100;
        private Label label101;
        private Label label102;
        private DataGridView SroubUzaveryDataGridView;
        private Panel VyvrtkyPanel;
        private Panel VyvrtkyEditPanel;
        private Button VyvrtkySaveButton;
        private TextBox VyvrtkyNazevTB;
        private Label label66;
        private TextBox VyvrtkyKatCisloTB;
        private ComboBox VyvrtkyMenaCB;
        private NumericUpDown VyvrtkyCenaNumericUpDown;
        private TextBox VyvrtkyPoznTB;
        private Label label71;
        private Label label72;
        private Label label74;
        private PictureBox VyvrtkyEditButton;
        private PictureBox VyvrtkyAddButton;
        private Label label75;
        private Label label76;
        private Label label77;
        private DataGridView VyvrtkyDataGridView;
        private Panel EnologiePanel;
        private Panel EnologieEditPanel;
        /// <summary>
        /// The Enologie packaging and unit combos match the ciselnik_2 and ciselnik_1 columns that
        /// its query shows as 'typ balení' and 'jednotka'.
        /// </summary>
        private ComboBox EnologieTypBaleniCB;
        private ComboBox EnologieJednotkaCB;
        private Label label80;
        private Button EnologieSaveButton;
        private TextBox EnologieNazevTB;
        private TextBox EnologieKatCisloTB;
        private ComboBox EnologieMenaCB;
        private NumericUpDown EnologieCenaNumericUpDown;
        private TextBox EnologiePoznTB;
        private Label label68;
        private Label label69;
        private Label label70;
        private PictureBox EnologieEditButton;
        private PictureBox EnologieAddButton;
        private Label label73;
        private Label label78;
        private Label label79;
        private DataGridView EnologieDataGridView;
        private Panel OstatniPanel;
        private Panel OstatniEditPanel;
        private Button OstatniSaveButton;
        private TextBox OstatniNazevTB;
        private TextBox OstatniKatCisloTB;
        private ComboBox OstatniMenaCB;
        private NumericUpDown OstatniCenaNumericUpDown;
        private TextBox OstatniPoznTB;
        private Label label81;
        private Label label82;
        private Label label83;
        private PictureBox OstatniEditButton;
        private PictureBox OstatniAddButton;
        private Label label84;
        private Label label85;
        private Label label86;
        private DataGridView OstatniDataGridView;
        /// <summary>
        /// The menu strip has an edit submenu with add, edit and delete entries, which sit next to
        /// the per-category add and edit picture buttons.
        /// </summary>
        private MenuStrip menuStrip1;
        private ToolStripMenuItem editaceToolStripMenuItem;
        private ToolStripMenuItem AddNewItemToolStripMenuItem;
        private ToolStripMenuItem EditItemToolStripMenuItem;
        private ToolStripMenuItem DeleteToolStripMenuItem;

        /// <summary>
        /// Returns the open window if there is one, so repeated calls show the same form and the
        /// same loaded data. A new form, and with it a fresh load, is built only on the first call
        /// or after the old one is gone.
        /// </summary>
        public static frmCatalogSP GetInstance()
        {
            // The disposed check matters because closing a modeless WinForms form disposes it.
            // Handing back that object would fail as soon as the caller tried to show it again.
            if (_instance == null || _instance.IsDisposed)
            {
                _instance = new frmCatalogSP();
            }
            return _instance;
        }

        private int currentTab = 1;
        private int currentIDkat = 0;   /// ID aktuálního záznamu, na kterém je kurzor v Datagridview
        private int currentEditMode = 0; /// 0 = editace neaktivní, 1 = INSERT, 2 = UPDATE
        private IContainer components = null;

        /// <summary>
        /// InitializeComponent must run first, because it creates every control that the lines
        /// below change. Touching a price box before that call would hit a null field.
        /// </summary>
        public frmCatalogSP()
        {
            InitializeComponent();

            // NumericUpDown clamps typed values to its Maximum, and the WinForms default is 100.
            // Raising it to decimal.MaxValue means a price such as 250 is kept as 250 instead of
            // being cut down to the limit.
            ZatkyCenaNumericUpDown.Maximum = decimal.MaxValue;
            // In a WinForms NumericUpDown, child control 0 is the up/down button strip, so
            // removing it leaves only the text entry and the price has to be typed. This relies on
            // that child order, and it must run only once per box, since a second RemoveAt(0)
            // would remove the text part.
            ZatkyCenaNumericUpDown.Controls.RemoveAt(0);

            KonZatkyCenaNumericUpDown.Maximum = decimal.MaxValue;
            KonZatkyCenaNumericUpDown.Controls.RemoveAt(0);

            BarTopZatkyCenaNumericUpDown.Maximum = decimal.MaxValue;
            BarTopZatkyCenaNumericUpDown.Controls.RemoveAt(0);

            KapsleCenaNumericUpDown.Maximum = decimal.MaxValue;
            KapsleCenaNumericUpDown.Controls.RemoveAt(0);

            SroubUzaveryCenaNumericUpDown.Maximum = decimal.MaxValue;
            SroubUzaveryCenaNumericUpDown.Controls.RemoveAt(0);

            VyvrtkyCenaNumericUpDown.Maximum = decimal.MaxValue;
            VyvrtkyCenaNumericUpDown.Controls.RemoveAt(0);

            EnologieCenaNumericUpDown.Maximum = decimal.MaxValue;
            EnologieCenaNumericUpDown.Controls.RemoveAt(0);

            // Every category repeats the same two steps. A price box added for a new category
            // needs the same pair here, or it keeps the default limit and its spin buttons.
            OstatniCenaNumericUpDown.Maximum = decimal.MaxValue;
            OstatniCenaNumericUpDown.Controls.RemoveAt(0);
        }

        /// <summary>
        /// The grids are switched to double buffering before CallDB binds any data to them.
        /// FillComboboxes also runs before the queries, so the combos are ready by the time the
        /// grids show rows.
        /// </summary>
        private void frmCatalogSP_Load(object sender, EventArgs e)
        {
            SetDGVToDoubleBuffered();
            FillComboboxes();
            CallDB();
        }

        /// <summary>
        /// Runs eight blocks of the same shape, one per category. Each block builds a SELECT for
        /// one typ value, adds the search filter when SearchTB has text, binds the result to that
        /// category's grid, hides the first two columns and right-aligns the price. Each block has
        /// its own connection and try/catch, so one failing category shows an error box and the
        /// next one still runs. Calling this again replaces the data in all eight grids, not only
        /// the visible one.
        /// </summary>
        private void CallDB()
        {

            // The hourglass stays on for all eight queries and is switched off by the matching
            // call at the end. Because every database step sits inside a try, an error inside
            // those blocks does not skip that closing call.
            Engine.ToggleHourglass(true);                                                 //***** Přepnout kurzor na přesýpací hodiny

            //Zátkyate a připravky
            string strSQLVyhledej = "SELECT IDkat, typ ,  " +
                                    "nazev AS 'název' , " +
                                    "katcis AS 'kat. číslo' , " +
                                    "rozmer_1 AS 'délka' , " +
                                    "rozmer_2 AS 'průměr' , " +
                                    "cena AS 'cena' , " +
                                    "'měna' = dbo.fn_getCiselnikValue(24, mena, 'ciselnikTextA') , " +
                                    "pozn AS 'poznámka' , " +
                                    "create_by AS 'vytvořil/a' , " +
                                    "change_by AS 'změnil/a' " +
                                    "FROM o_katalog WHERE (typ=1) AND (visible=1) ";
            // The query for typ=1 aliases its columns with the headers shown in the grid, and
            // lists IDkat and typ first so the index-based hiding below finds them. The LIKE
            // clause is only added when there is search text. For "abc", rows whose name or
            // catalog number contains abc anywhere match; for empty text, every visible typ=1 row
            // is returned.
            if (SearchTB.Text != String.Empty)
            {
                strSQLVyhledej = strSQLVyhledej + "AND (nazev LIKE @search OR katcis LIKE @search) ";
            }
            // ORDER BY is appended after the optional AND clause so the SQL clauses stay in a
            // valid order whether or not the filter was added.
            strSQLVyhledej += "ORDER BY nazev";

            // The using block disposes the connection even when Open or Fill throws, so the Close
            // call further down only runs on the success path.
            using (SqlConnection cnn3 = new SqlConnection(AppState.ConnectionString))
            {

                #region
                try
                {
                    cnn3.Open();
                    // The connection is opened before Fill, so Fill leaves it open when it
                    // finishes. That is why an explicit Close follows; with a closed connection,
                    // Fill would open and close it by itself.
                    SqlDataAdapter da3 = new SqlDataAdapter(strSQLVyhledej, cnn3);
                    // The parameter is added whether or not the filter clause was appended. With
                    // an empty search it becomes "%%" and the query text never refers to it. The
                    // search text is passed as a value, so quotes in it are matched literally, but
                    // a % or _ typed by the user still acts as a LIKE wildcard.
                    da3.SelectCommand.Parameters.AddWithValue("@search", "%" + SearchTB.Text + "%");
                    DataTable dt3 = new DataTable();

                    // Fill creates the table's columns from the result set and names them after
                    // the aliases in the SELECT.
                    da3.Fill(dt3);
                    // Each call binds a new DataTable, which replaces the previous binding. The
                    // column settings below have to come after this line, because they address the
                    // columns the grid builds from this table.
                    ZatkyDataGridView.DataSource = dt3;
                    cnn3.Close();

                    // Index 0 is IDkat and index 1 is typ only as long as the SELECT list keeps
                    // them in that order. Reordering the list would hide other columns and show
                    // the ID.
                    ZatkyDataGridView.Columns[0].Visible = false;                                  // nastaví neviditelnost ID sloupce
                    ZatkyDataGridView.Columns[1].Visible = false;                                  // nastaví neviditelnost ID sloupce
                    // The price column is found by the alias 'cena', so that alias has to stay
                    // exactly as it is. If the column is missing, the lookup throws, the catch
                    // below handles it, and the user sees the server-error box.
                    ZatkyDataGridView.Columns["cena"].DefaultCellStyle.Alignment =                 // zarovnaní ceny doprava
                    DataGridViewContentAlignment.MiddleRight;
                }
                catch (Exception exe)
                {
                    // The message includes the full exception text, so it also covers SQL or
                    // column errors, not only a failed connection. After the user presses OK,
                    // CallDB moves on to the next category.
                    MessageBox.Show("Spojení se serverem nebylo navázáno\n\n" + exe, "Server not reached", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                #endregion
            }


            //Koncovky zátkyate a připravky
            strSQLVyhledej = "SELECT IDkat, typ ,  " +
                             "nazev AS 'název' , " +
                             "katcis AS 'kat. číslo' , " +
                             "rozmer_1 AS 'délka' , " +
                             "rozmer_2 AS 'průměr 1' , " +
                             "rozmer_3 AS 'průměr 2' , " +
                             "cena AS 'cena' , " +
                             "'měna' = dbo.fn_getCiselnikValue(24, mena, 'ciselnikTextA') , " +
                             "pozn AS 'poznámka' , " +
                             "create_by AS 'vytvořil/a' , " +
                             "change_by AS 'změnil/a' " +
                             "FROM o_katalog WHERE (typ=2) AND (visible=1) ";
            // The same pattern for typ=2. This category shows two diameter columns, taken from
            // rozmer_2 and rozmer_3.
            if (SearchTB.Text != String.Empty)
            {
                strSQLVyhledej = strSQLVyhledej + "AND (nazev LIKE @search OR katcis LIKE @search) ";
            }
            strSQLVyhledej += "ORDER BY nazev";

            using (SqlConnection cnn3 = new SqlConnection(AppState.ConnectionString))
            {

                #region
                try
                {
                    cnn3.Open();
                    SqlDataAdapter da3 = new SqlDataAdapter(strSQLVyhledej, cnn3);
                    da3.SelectCommand.Parameters.AddWithValue("@search", "%" + SearchTB.Text + "%");
                    DataTable dt3 = new DataTable();

                    da3.Fill(dt3);
                    // Each grid gets its own DataTable from its own adapter, so the categories
                    // share no data. Refreshing one table would not change another.
                    KonZatkyDataGridView.DataSource = dt3;
                    cnn3.Close();

                    KonZatkyDataGridView.Columns[0].Visible = false;                            // nastaví neviditelnost ID sloupce
                    KonZatkyDataGridView.Columns[1].Visible = false;
                    KonZatkyDataGridView.Columns["cena"].DefaultCellStyle.Alignment =           // zarovnaní ceny doprava
                    DataGridViewContentAlignment.MiddleRight;
                }
                catch (Exception exe)
                {
                    MessageBox.Show("Spojení se serverem nebylo navázáno\n\n" + exe, "Server not reached", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                #endregion
            }


            //Zátkyate a přídavnými víčky
            strSQLVyhledej = "SELECT IDkat, typ ,  " +
                             "nazev AS 'název' , " +
                             "katcis AS 'kat. číslo' , " +
                             "rozmer_1 AS 'průměr hlavy' , " +
                             "rozmer_2 AS 'výška hlavy' , " +
                             "'mat. hlavy' = dbo.fn_getCiselnikValue(10, ciselnik_1, 'ciselnikTextA') , " +
                             "rozmer_3 AS 'délka těla' , " +
                             "rozmer_4 AS 'průměr těla' , " +
                             "'mat. těla' = dbo.fn_getCiselnikValue(11, ciselnik_2, 'ciselnikTextA') , " +
                             "cena AS 'cena' , " +
                             "'měna' = dbo.fn_getCiselnikValue(24, mena, 'ciselnikTextA') , " +
                             "pozn AS 'poznámka' , " +
                             "create_by AS 'vytvořil/a' , " +
                             "change_by AS 'změnil/a' " +
                             "FROM o_katalog WHERE (typ=3) AND (visible=1) ";
            // For typ=3, the head and body materials pass through fn_getCiselnikValue, each with
            // its own list number. The grid therefore shows the text the function returns, not the
            // stored code.
            if (SearchTB.Text != String.Empty)
            {
                strSQLVyhledej = strSQLVyhledej + "AND (nazev LIKE @search OR katcis LIKE @search) ";
            }
            strSQLVyhledej += "ORDER BY nazev";

            using (SqlConnection cnn3 = new SqlConnection(AppState.ConnectionString))
            {

                #region
                try
                {
                    cnn3.Open();
                    SqlDataAdapter da3 = new SqlDataAdapter(strSQLVyhledej, cnn3);
                    da3.SelectCommand.Parameters.AddWithValue("@search", "%" + SearchTB.Text + "%");
                    DataTable dt3 = new DataTable();

                    da3.Fill(dt3);
                    BarTopZatkyDataGridView.DataSource = dt3;
                    cnn3.Close();

                    BarTopZatkyDataGridView.Columns[0].Visible = false;                                             // nastaví neviditelnost ID sloupce
                    BarTopZatkyDataGridView.Columns[1].Visible = false;
                    BarTopZatkyDataGridView.Columns["cena"].DefaultCellStyle.Alignment =                            // zarovnaní ceny doprava
                    DataGridViewContentAlignment.MiddleRight;
                }
                catch (Exception exe)
                {
                    MessageBox.Show("Spojení se serverem nebylo navázáno\n\n" + exe, "Server not reached", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                #endregion
            }


            ///Kapsle
            strSQLVyhledej = "SELECT IDkat, typ ,  " +
                             "nazev AS 'název' , " +
                             "katcis AS 'kat. číslo' , " +
                             "rozmer_1 AS 'průměr' , " +
                             "rozmer_2 AS 'délka' , " +
                             "'povrch. úprava' = dbo.fn_getCiselnikValue(12, ciselnik_1, 'ciselnikTextA') , " +
                             "cena AS 'cena' , " +
                             "'měna' = dbo.fn_getCiselnikValue(24, mena, 'ciselnikTextA') , " +
                             "pozn AS 'poznámka' , " +
                             "create_by AS 'vytvořil/a' , " +
                             "change_by AS 'změnil/a' " +
                             "FROM o_katalog WHERE (typ=4) AND (visible=1) ";
            // For typ=4, the surface column is translated in the same way. Its two dimensions come
            // in the order diameter, then length, which is the reverse of the first category.
            if (SearchTB.Text != String.Empty)
            {
                strSQLVyhledej = strSQLVyhledej + "AND (nazev LIKE @search OR katcis LIKE @search) ";
            }
            strSQLVyhledej += "ORDER BY nazev";

            using (SqlConnection cnn3 = new SqlConnection(AppState.ConnectionString))
            {

                #region
                try
                {
                    cnn3.Open();
                    SqlDataAdapter da3 = new SqlDataAdapter(strSQLVyhledej, cnn3);
                    da3.SelectCommand.Parameters.AddWithValue("@search", "%" + SearchTB.Text + "%");
                    DataTable dt3 = new DataTable();

                    da3.Fill(dt3);
                    KapsleDataGridView.DataSource = dt3;
                    cnn3.Close();

                    KapsleDataGridView.Columns[0].Visible = false;                                  // nastaví neviditelnost ID sloupce
                    KapsleDataGridView.Columns[1].Visible = false;
                    KapsleDataGridView.Columns["cena"].DefaultCellStyle.Alignment =                 // zarovnaní ceny doprava
                    DataGridViewContentAlignment.MiddleRight;
                }
                catch (Exception exe)
                {
                    MessageBox.Show("Spojení se serverem nebylo navázáno\n\n" + exe, "Server not reached", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                #endregion
            }


            //Šroubové uzávěry
            strSQLVyhledej = "SELECT IDkat, typ ,  " +
                             "nazev AS 'název' , " +
                             "katcis AS 'kat. číslo' , " +
                             "rozmer_1 AS 'průměr' , " +
                             "rozmer_2 AS 'délka' , " +
                             "cena AS 'cena' , " +
                             "'měna' = dbo.fn_getCiselnikValue(24, mena, 'ciselnikTextA') , " +
                             "pozn AS 'poznámka' , " +
                             "create_by AS 'vytvořil/a' , " +
                             "change_by AS 'změnil/a' " +
                             "FROM o_katalog WHERE (typ=5) AND (visible=1) ";
            // For typ=5, the columns are the same as the first category apart from the order of
            // the two dimensions.
            if (SearchTB.Text != String.Empty)
            {
                strSQLVyhledej = strSQLVyhledej + "AND (nazev LIKE @search OR katcis LIKE @search) ";
            }
            strSQLVyhledej += "ORDER BY nazev";

            using (SqlConnection cnn3 = new SqlConnection(AppState.ConnectionString))
            {

                #region
                try
                {
                    cnn3.Open();
                    SqlDataAdapter da3 = new SqlDataAdapter(strSQLVyhledej, cnn3);
                    da3.SelectCommand.Parameters.AddWithValue("@search", "%" + SearchTB.Text + "%");
                    DataTable dt3 = new DataTable();

                    da3.Fill(dt3);
                    SroubUzaveryDataGridView.DataSource = dt3;
                    cnn3.Close();

                    SroubUzaveryDataGridView.Columns[0].Visible = false;                          // nastaví neviditelnost ID sloupce
                    SroubUzaveryDataGridView.Columns[1].Visible = false;
                    SroubUzaveryDataGridView.Columns["cena"].DefaultCellStyle.Alignment =          // zarovnaní ceny doprava
                    DataGridViewContentAlignment.MiddleRight;
                }
                catch (Exception exe)
                {
                    MessageBox.Show("Spojení se serverem nebylo navázáno\n\n" + exe, "Server not reached", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                #endregion
            }


            //Vývrtky
            strSQLVyhledej = "SELECT IDkat, typ ,  " +
                             "nazev AS 'název' , " +
                             "katcis AS 'kat. číslo' , " +
                             "cena AS 'cena' , " +
                             "'měna' = dbo.fn_getCiselnikValue(24, mena, 'ciselnikTextA') , " +
                             "pozn AS 'poznámka' , " +
                             "create_by AS 'vytvořil/a' , " +
                             "change_by AS 'změnil/a' " +
                             "FROM o_katalog WHERE (typ=6) AND (visible=1) ";
            // For typ=6, there are no dimension or code columns besides currency, so its grid
            // shows only name, catalog number, price, currency, note and the two user columns.
            if (SearchTB.Text != String.Empty)
            {
                strSQLVyhledej = strSQLVyhledej + "AND (nazev LIKE @search OR katcis LIKE @search) ";
            }
            strSQLVyhledej += "ORDER BY nazev";

            using (SqlConnection cnn3 = new SqlConnection(AppState.ConnectionString))
            {

                #region
                try
                {
                    cnn3.Open();
                    SqlDataAdapter da3 = new SqlDataAdapter(strSQLVyhledej, cnn3);
                    da3.SelectCommand.Parameters.AddWithValue("@search", "%" + SearchTB.Text + "%");
                    DataTable dt3 = new DataTable();

                    da3.Fill(dt3);
                    VyvrtkyDataGridView.DataSource = dt3;
                    cnn3.Close();

                    VyvrtkyDataGridView.Columns[0].Visible = false;                           // nastaví neviditelnost ID sloupce
                    VyvrtkyDataGridView.Columns[1].Visible = false;
                    VyvrtkyDataGridView.Columns["cena"].DefaultCellStyle.Alignment =          // zarovnaní ceny doprava
                    DataGridViewContentAlignment.MiddleRight;
                }
                catch (Exception exe)
                {
                    MessageBox.Show("Spojení se serverem nebylo navázáno\n\n" + exe, "Server not reached", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                #endregion
            }


            //Enologie
            strSQLVyhledej = "SELECT IDkat, typ ,  " +
                             "nazev AS 'název' , " +
                             "katcis AS 'kat. číslo' , " +
                             "cena AS 'cena' , " +
                             "'měna' = dbo.fn_getCiselnikValue(24, mena, 'ciselnikTextA') , " +
                             "'jednotka' = dbo.fn_getCiselnikValue(38, ciselnik_1, 'ciselnikTextA') , " +
                             "'typ balení' = dbo.fn_getCiselnikValue(39, ciselnik_2, 'ciselnikTextA') , " +
                             "pozn AS 'poznámka' , " +
                             "create_by AS 'vytvořil/a' , " +
                             "change_by AS 'změnil/a' " +
                             "FROM o_katalog WHERE (typ=8) AND (visible=1) ";
            // Enologie uses typ=8 and is queried before Ostatni, which uses typ=7. The blocks do
            // not depend on each other, so this order only decides the order in which data loads
            // and error boxes appear.
            if (SearchTB.Text != String.Empty)
            {
                strSQLVyhledej = strSQLVyhledej + "AND (nazev LIKE @search OR katcis LIKE @search) ";
            }
            strSQLVyhledej += "ORDER BY nazev";

            using (SqlConnection cnn3 = new SqlConnection(AppState.ConnectionString))
            {

                #region
                try
                {
                    cnn3.Open();
                    SqlDataAdapter da3 = new SqlDataAdapter(strSQLVyhledej, cnn3);
                    da3.SelectCommand.Parameters.AddWithValue("@search", "%" + SearchTB.Text + "%");
                    DataTable dt3 = new DataTable();

                    da3.Fill(dt3);
                    EnologieDataGridView.DataSource = dt3;
                    cnn3.Close();

                    EnologieDataGridView.Columns[0].Visible = false;                           // nastaví neviditelnost ID sloupce
                    EnologieDataGridView.Columns[1].Visible = false;
                    EnologieDataGridView.Columns["cena"].DefaultCellStyle.Alignment =          // zarovnaní ceny doprava
                    DataGridViewContentAlignment.MiddleRight;
                }
                catch (Exception exe)
                {
                    MessageBox.Show("Spojení se serverem nebylo navázáno\n\n" + exe, "Server not reached", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                #endregion
            }


            //Ostatní
            strSQLVyhledej = "SELECT IDkat, typ ,  " +
                             "nazev AS 'název' , " +
                             "katcis AS 'kat. číslo' , " +
                             "cena AS 'cena' , " +
                             "'měna' = dbo.fn_getCiselnikValue(24, mena, 'ciselnikTextA') , " +
                             "pozn AS 'poznámka' , " +
                             "create_by AS 'vytvořil/a' , " +
                             "change_by AS 'změnil/a' " +
                             "FROM o_katalog WHERE (typ=7) AND (visible=1) ";
            // The last block reads typ=7 with the same column set as the typ=6 category.
            if (SearchTB.Text != String.Empty)
            {
                strSQLVyhledej = strSQLVyhledej + "AND (nazev LIKE @search OR katcis LIKE @search) ";
            }
            strSQLVyhledej += "ORDER BY nazev";

            using (SqlConnection cnn3 = new SqlConnection(AppState.ConnectionString))
            {

                #region
                try
                {
                    cnn3.Open();
                    SqlDataAdapter da3 = new SqlDataAdapter(strSQLVyhledej, cnn3);
                    da3.SelectCommand.Parameters.AddWithValue("@search", "%" + SearchTB.Text + "%");
                    DataTable dt3 = new DataTable();

                    da3.Fill(dt3);
                    OstatniDataGridView.DataSource = dt3;
                    cnn3.Close();

                    OstatniDataGridView.Columns[0].Visible = false;                           // nastaví neviditelnost ID sloupce
                    OstatniDataGridView.Columns[1].Visible = false;
                    OstatniDataGridView.Columns["cena"].DefaultCellStyle.Alignment =          // zarovnaní ceny doprava
                    DataGridViewContentAlignment.MiddleRight;
                }
                catch (Exception exe)
                {
                    MessageBox.Show("Spojení se serverem nebylo navázáno\n\n" + exe, "Server not reached", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }


                #endregion
            }


            // This is reached after all eight blocks, whether each one succeeded or showed its
            // error box.
            Engine.ToggleHourglass(false);                                                    //***** Přepnout kurzor zpět na ukazatel myši
        }

        /// <summary>
        /// Calls CustomDataGridView.DoubleBuffered with true for each of the eight catalog grids.
        /// Load calls this before CallDB, so the grids are already set when data first arrives. A
        /// new category grid needs its own call here.
        /// </summary>
        private void SetDGVToDoubleBuffered()
        {
            CustomDataGridView.DoubleBuffered(ZatkyDataGridView, true);
            CustomDataGridView.DoubleBuffered(KonZatkyDataGridView, true);
            CustomDataGridView.DoubleBuffered(BarTopZatkyDataGridView, true);
            CustomDataGridView.DoubleBuffered(KapsleDataGridView, true);
            CustomDataGridView.DoubleBuffered(SroubUzaveryDataGridView, true);
            CustomDataGridView.DoubleBuffered(VyvrtkyDataGridView, true);
            CustomDataGridView.DoubleBuffered(EnologieDataGridView, true);
            CustomDataGridView.DoubleBuffered(OstatniDataGridView, true);
        }
    }
}
