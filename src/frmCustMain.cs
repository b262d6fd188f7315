/*
 * Shows the customer list with a search box and, for the selected customer, four detail grids of
 * addresses, contacts, notes and documents. Selecting a row copies its id, name, IČO and DIČ into
 * the shared CurCust.currentCustomer and reloads every detail grid with that IDzak. The add and
 * edit buttons write the chosen key, or zero for a new item, into the same shared record and open
 * an editor through Engine. Editors then set AppState.refreshCustInfo, which a 500 ms timer polls
 * to rerun the list query. Documents are added, opened and deleted through Engine, and a delete
 * also removes the o_file_repository row here.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace QuabeTec
{
    public partial class frmCustMain : Form
    {
        /// <summary>
        /// GetInstance creates a new form only when none exists or the last one was disposed.
        /// </summary>
        private static frmCustMain _instance;
        private IContainer components;
        private MenuStrip menuStrip1;
        /// <summary>
        /// Its drop-down holds one checkable item per list column. It is passed with the list grid
        /// to Engine.UpdateDataGridViewFromMenu after each rebind and after each item click.
        /// </summary>
        private ToolStripMenuItem sloupceToolStripMenuItem;
        private TextBox SearchTB;
        private DataGridView CustDataGridView;
        private Button NewCustButton;
        private Button EditCustButton;
        private Label ShortNameLabel;
        private DataGridView AdressDataGridView;
        private Button AddAdressButton;
        private Button EditAdressButton;
        private DataGridView ContactDataGridView;
        private Button AddContactButton;
        private Button EditContactButton;
        private DataGridView NoteDataGridView;
        private Button AddNoteButton;
        private Button EditNoteButton;
        private DataGridView DocDataGridView;
        private Button AddDocButton;
        private Button OpenDocButton;
        private Button DeleteDocButton;
        /// <summary>
        /// Polls AppState.refreshCustInfo every 500 ms. It is created on the components container,
        /// so Dispose releases it.
        /// </summary>
        private Timer RefreshTimer;

        public static frmCustMain GetInstance()
        {
            if (_instance == null || _instance.IsDisposed)
            {
                _instance = new frmCustMain();
            }
            return _instance;
        }

        public frmCustMain()
        {
            InitializeComponent();
        }

        private void frmCustMain_Load(object sender, EventArgs e)
        {
            CustomDataGridView.DoubleBuffered(CustDataGridView, true);
            CallDB();
        }

        private void CallDB()
        {
            string sql = "SELECT IDzak, nazev AS 'název', ico AS 'IČO', dic AS 'DIČ', create_by AS 'vytvořil/a', change_by AS 'změnil/a' " +
                         "FROM o_zak WHERE (nazev LIKE @search OR ico LIKE @search) ORDER BY nazev";

            using (SqlConnection con = new SqlConnection(AppState.ConnectionString))
            {
                try
                {
                    con.Open();
                    SqlDataAdapter adapter = new SqlDataAdapter(sql, con);
                    // The box text is wrapped in % on both sides, so typing abc matches any name
                    // or IČO containing abc. An empty box gives %%, which matches any non-null
                    // value.
                    adapter.SelectCommand.Parameters.AddWithValue("@search", "%" + SearchTB.Text + "%");
                    DataTable dataTable = new DataTable();
                    adapter.Fill(dataTable);
                    // This is read before binding, because rebinding moves the current row and
                    // SelectionChanged would overwrite IDzak with another row's id.
                    int currentIDzak = CurCust.currentCustomer.IDzak;
                    CustDataGridView.DataSource = dataTable;
                    con.Close();

                    // Column visibility is applied again after binding, since a new DataSource
                    // regenerates the columns with default visibility.
                    Engine.UpdateDataGridViewFromMenu(CustDataGridView, sloupceToolStripMenuItem);
                    // Reselects the customer that was current before the reload. The first visible
                    // cell is used because a hidden cell cannot become current. With no match, the
                    // grid keeps the row that binding selected.
                    foreach (DataGridViewRow row in CustDataGridView.Rows)
                        if (Convert.ToInt32(row.Cells["IDzak"].Value) == currentIDzak)
                            CustDataGridView.CurrentCell = row.Cells.Cast<DataGridViewCell>().FirstOrDefault(cell => cell.Visible);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Spojení se serverem nebylo navázáno\n\n" + ex, "Server not reached", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void CallCustomerDetail()
        {
            // Each query puts its key column first; FillDetail hides that column, and the edit
            // buttons still read it by name.
            FillDetail(AdressDataGridView, "SELECT UID, ulice, cislo AS 'číslo', mesto AS 'město', psc AS 'PSČ' FROM o_zak_adresy WHERE IDzak = @IDzak");
            FillDetail(ContactDataGridView, "SELECT IDzakCont, jmeno AS 'jméno', telefon, email AS 'e-mail' FROM o_zak_kontakty WHERE IDzak = @IDzak");
            FillDetail(NoteDataGridView, "SELECT UID, pozn AS 'poznámka', create_by AS 'vytvořil/a', change_by AS 'změnil/a' FROM o_zak_pozn WHERE IDzak = @IDzak");
            FillDetail(DocDataGridView, "SELECT UID, fileName AS 'soubor', fileSize AS 'velikost', fileDesc AS 'popis', insert_by AS 'vložil/a' FROM o_file_repository WHERE IDzak = @IDzak");
        }

        private void FillDetail(DataGridView dataGridView, string sql)
        {
            using (SqlConnection con = new SqlConnection(AppState.ConnectionString))
            {
                try
                {
                    con.Open();
                    SqlDataAdapter adapter = new SqlDataAdapter(sql, con);
                    // Every detail query filters on the shared customer's IDzak, so the grids
                    // follow the list's current row.
                    adapter.SelectCommand.Parameters.AddWithValue("@IDzak", CurCust.currentCustomer.IDzak);
                    DataTable dataTable = new DataTable();
                    adapter.Fill(dataTable);
                    dataGridView.DataSource = dataTable;
                    con.Close();

                    // Hiding the column keeps its values in the row cells, where Cells["UID"] or
                    // Cells["IDzakCont"] can still read them.
                    dataGridView.Columns[0].Visible = false;
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Spojení se serverem nebylo navázáno\n\n" + ex, "Server not reached", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void CustDataGridView_SelectionChanged(object sender, EventArgs e)
        {
            // CurrentRow is null when the list is empty, as during a search with no match, and the
            // shared record is then left unchanged.
            if (CustDataGridView.CurrentRow == null)
                return;

            CurCust.currentCustomer.IDzak = Convert.ToInt32(CustDataGridView.CurrentRow.Cells["IDzak"].Value);
            // These cell names are the column aliases from CallDB's SELECT, so any change to an
            // alias must be made here too.
            CurCust.currentCustomer.CustName = Convert.ToString(CustDataGridView.CurrentRow.Cells["název"].Value);
            CurCust.currentCustomer.ICO = Convert.ToString(CustDataGridView.CurrentRow.Cells["IČO"].Value);
            CurCust.currentCustomer.DIC = Convert.ToString(CustDataGridView.CurrentRow.Cells["DIČ"].Value);
            ShortNameLabel.Text = CurCust.currentCustomer.CustName;
            CallCustomerDetail();
        }

        private void SearchTB_TextChanged(object sender, EventArgs e)
        {
            CallDB();
        }

        private void ColumnToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Engine.UpdateDataGridViewFromMenu(CustDataGridView, sloupceToolStripMenuItem);
        }

        private void RefreshTimer_Tick(object sender, EventArgs e)
        {
            // The flag is cleared before reloading, so each raise causes one reload.
            if (AppState.refreshCustInfo)
            {
                AppState.refreshCustInfo = false;
                CallDB();
            }
        }

        private void NewCustButton_Click(object sender, EventArgs e)
        {
            // True makes frmCustAdd start empty and save with INSERT. False makes it load the
            // shared record and UPDATE it.
            AppState.newCutomer = true;
            Engine.frmCustAddShow();
        }

        private void EditCustButton_Click(object sender, EventArgs e)
        {
            // A zero IDzak stops the edit, as it stops every add button below.
            if (CurCust.currentCustomer.IDzak == 0) return;
            AppState.newCutomer = false;
            Engine.frmCustAddShow();
        }

        private void AddAdressButton_Click(object sender, EventArgs e)
        {
            if (CurCust.currentCustomer.IDzak == 0) return;
            // Zero tells the address form to skip loading and insert a new row for the current
            // customer.
            CurCust.currentCustomer.AdressUID = 0;
            Engine.frmCustAddAdressShow();
        }

        private void EditAdressButton_Click(object sender, EventArgs e)
        {
            if (AdressDataGridView.CurrentRow == null) return;
            CurCust.currentCustomer.AdressUID = Convert.ToInt32(AdressDataGridView.CurrentRow.Cells["UID"].Value);
            Engine.frmCustAddAdressShow();
        }

        private void AddContactButton_Click(object sender, EventArgs e)
        {
            if (CurCust.currentCustomer.IDzak == 0) return;
            CurCust.currentCustomer.IDzakCont = 0;
            Engine.frmCustAddContactShow();
        }

        private void EditContactButton_Click(object sender, EventArgs e)
        {
            if (ContactDataGridView.CurrentRow == null) return;
            CurCust.currentCustomer.IDzakCont = Convert.ToInt32(ContactDataGridView.CurrentRow.Cells["IDzakCont"].Value);
            Engine.frmCustAddContactShow();
        }

        private void AddNoteButton_Click(object sender, EventArgs e)
        {
            if (CurCust.currentCustomer.IDzak == 0) return;
            // NoteUID is set to zero before Engine opens the note editor, as the address and
            // contact adds do.
            CurCust.currentCustomer.NoteUID = 0;
            Engine.frmCustAddNoteShow();
        }

        private void EditNoteButton_Click(object sender, EventArgs e)
        {
            if (NoteDataGridView.CurrentRow == null) return;
            CurCust.currentCustomer.NoteUID = Convert.ToInt32(NoteDataGridView.CurrentRow.Cells["UID"].Value);
            Engine.frmCustAddNoteShow();
        }

        private void AddDocButton_Click(object sender, EventArgs e)
        {
            if (CurCust.currentCustomer.IDzak == 0) return;
            using (OpenFileDialog fileDialog = new OpenFileDialog())
            {
                // A cancelled dialog returns before any description prompt, save or grid reload.
                if (fileDialog.ShowDialog() != DialogResult.OK) return;

                string fileDesc = Engine.AddDocDesc();
                // SaveDoc gets the customer id, the full source path, the bare file name, and the
                // size that Engine.SizeSuffix formats from the file's byte length.
                Engine.SaveDoc(CurCust.currentCustomer.IDzak, fileDialog.FileName, Path.GetFileName(fileDialog.FileName), Engine.SizeSuffix(new FileInfo(fileDialog.FileName).Length), fileDesc);
            }
            CallCustomerDetail();
        }

        private void OpenDocButton_Click(object sender, EventArgs e)
        {
            if (DocDataGridView.CurrentRow == null) return;
            // Documents are opened by the file name in the soubor column, not by UID.
            Engine.OpenDoc(Convert.ToString(DocDataGridView.CurrentRow.Cells["soubor"].Value));
        }

        private void DeleteDocButton_Click(object sender, EventArgs e)
        {
            if (DocDataGridView.CurrentRow == null) return;
            CurCust.currentCustomer.DocUID = Convert.ToInt32(DocDataGridView.CurrentRow.Cells["UID"].Value);
            // Engine.DeleteDoc is called with the file name first. The repository row is then
            // deleted by the UID held in DocUID.
            Engine.DeleteDoc(Convert.ToString(DocDataGridView.CurrentRow.Cells["soubor"].Value));

            using (SqlConnection con = new SqlConnection(AppState.ConnectionString))
            {
                con.Open();
                using (SqlCommand cmd = new SqlCommand("DELETE FROM o_file_repository WHERE UID = @UID", con))
                {
                    cmd.Parameters.AddWithValue("@UID", CurCust.currentCustomer.DocUID);
                    cmd.ExecuteNonQuery();
                }
            }
            CallCustomerDetail();
        }

        protected override void Dispose(bool disposing)
        {
            // components holds the refresh timer, so disposing it also stops the polling.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. Each Sloupce menu item starts checked with CheckOnClick, and its text
        /// matches a column alias from CallDB. Every click reapplies column visibility, and IDzak
        /// has no menu item.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            menuStrip1 = new MenuStrip();
            sloupceToolStripMenuItem = new ToolStripMenuItem();
            SearchTB = new TextBox();
            CustDataGridView = new DataGridView();
            NewCustButton = new Button();
            EditCustButton = new Button();
            ShortNameLabel = new Label();
            AdressDataGridView = new DataGridView();
            AddAdressButton = new Button();
            EditAdressButton = new Button();
            ContactDataGridView = new DataGridView();
            AddContactButton = new Button();
            EditContactButton = new Button();
            NoteDataGridView = new DataGridView();
            AddNoteButton = new Button();
            EditNoteButton = new Button();
            DocDataGridView = new DataGridView();
            AddDocButton = new Button();
            OpenDocButton = new Button();
            DeleteDocButton = new Button();
            RefreshTimer = new Timer(components);
            menuStrip1.SuspendLayout();
            SuspendLayout();
            // 
            // menuStrip1
            // 
            menuStrip1.Items.AddRange(new ToolStripItem[] { sloupceToolStripMenuItem });
            menuStrip1.Name = "menuStrip1";
            // 
            // sloupceToolStripMenuItem
            // 
            foreach (string column in new[] { "název", "IČO", "DIČ", "vytvořil/a", "změnil/a" })
            {
                ToolStripMenuItem columnToolStripMenuItem = new ToolStripMenuItem { Text = column, Checked = true, CheckOnClick = true };
                columnToolStripMenuItem.Click += ColumnToolStripMenuItem_Click;
                sloupceToolStripMenuItem.DropDownItems.Add(columnToolStripMenuItem);
            }
            sloupceToolStripMenuItem.Name = "sloupceToolStripMenuItem";
            sloupceToolStripMenuItem.Text = "Sloupce";
            // 
            // SearchTB
            // 
            SearchTB.Location = new Point(8, 30);
            SearchTB.Name = "SearchTB";
            SearchTB.Size = new Size(300, 20);
            SearchTB.TextChanged += SearchTB_TextChanged;
            // 
            // CustDataGridView
            // 
            SetupGrid(CustDataGridView, "CustDataGridView", 8, 56, 760, 250);
            CustDataGridView.SelectionChanged += CustDataGridView_SelectionChanged;
            // 
            // customer buttons
            // 
            SetupButton(NewCustButton, "NewCustButton", "Nový zákazník", 776, 56, NewCustButton_Click);
            SetupButton(EditCustButton, "EditCustButton", "Upravit zákazníka", 776, 88, EditCustButton_Click);
            // 
            // ShortNameLabel
            // 
            ShortNameLabel.AutoSize = true;
            ShortNameLabel.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 238);
            ShortNameLabel.ForeColor = Color.Red;
            ShortNameLabel.Location = new Point(8, 314);
            ShortNameLabel.Name = "ShortNameLabel";
            // 
            // detail grids and their buttons: adresy, kontakty, poznámky, dokumenty
            // 
            SetupGrid(AdressDataGridView, "AdressDataGridView", 8, 336, 370, 130);
            SetupButton(AddAdressButton, "AddAdressButton", "Přidat adresu", 8, 470, AddAdressButton_Click);
            SetupButton(EditAdressButton, "EditAdressButton", "Upravit adresu", 144, 470, EditAdressButton_Click);
            SetupGrid(ContactDataGridView, "ContactDataGridView", 398, 336, 370, 130);
            SetupButton(AddContactButton, "AddContactButton", "Přidat kontakt", 398, 470, AddContactButton_Click);
            SetupButton(EditContactButton, "EditContactButton", "Upravit kontakt", 534, 470, EditContactButton_Click);
            SetupGrid(NoteDataGridView, "NoteDataGridView", 8, 506, 370, 130);
            SetupButton(AddNoteButton, "AddNoteButton", "Přidat poznámku", 8, 640, AddNoteButton_Click);
            SetupButton(EditNoteButton, "EditNoteButton", "Upravit poznámku", 144, 640, EditNoteButton_Click);
            SetupGrid(DocDataGridView, "DocDataGridView", 398, 506, 370, 130);
            SetupButton(AddDocButton, "AddDocButton", "Přidat dokument", 398, 640, AddDocButton_Click);
            SetupButton(OpenDocButton, "OpenDocButton", "Otevřít", 534, 640, OpenDocButton_Click);
            SetupButton(DeleteDocButton, "DeleteDocButton", "Smazat", 670, 640, DeleteDocButton_Click);
            // 
            // RefreshTimer
            // 
            RefreshTimer.Enabled = true;
            RefreshTimer.Interval = 500;
            RefreshTimer.Tick += RefreshTimer_Tick;
            // 
            // frmCustMain
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(224, 224, 224);
            ClientSize = new Size(920, 676);
            Controls.AddRange(new Control[] { SearchTB, CustDataGridView, NewCustButton, EditCustButton, ShortNameLabel,
                AdressDataGridView, AddAdressButton, EditAdressButton, ContactDataGridView, AddContactButton, EditContactButton,
                NoteDataGridView, AddNoteButton, EditNoteButton, DocDataGridView, AddDocButton, OpenDocButton, DeleteDocButton, menuStrip1 });
            MainMenuStrip = menuStrip1;
            Name = "frmCustMain";
            Text = "Zákazníci";
            Load += frmCustMain_Load;
            menuStrip1.ResumeLayout(false);
            menuStrip1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// Shared setup for the five grids: read-only, single full-row selection and no blank
        /// new-row line. Because of this, CurrentRow, when set, is a data row with key cells.
        /// </summary>
        private static void SetupGrid(DataGridView dataGridView, string name, int x, int y, int width, int height)
        {
            ((ISupportInitialize)dataGridView).BeginInit();
            dataGridView.AllowUserToAddRows = false;
            dataGridView.AllowUserToDeleteRows = false;
            dataGridView.BackgroundColor = Color.White;
            dataGridView.Location = new Point(x, y);
            dataGridView.MultiSelect = false;
            dataGridView.Name = name;
            dataGridView.ReadOnly = true;
            dataGridView.RowHeadersVisible = false;
            dataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dataGridView.Size = new Size(width, height);
            ((ISupportInitialize)dataGridView).EndInit();
        }

        /// <summary>
        /// Gives every button the same 130 by 28 size and hooks its click handler.
        /// </summary>
        private static void SetupButton(Button button, string name, string text, int x, int y, EventHandler click)
        {
            button.Location = new Point(x, y);
            button.Name = name;
            button.Size = new Size(130, 28);
            button.Text = text;
            button.UseVisualStyleBackColor = true;
            button.Click += click;
        }
    }
}
