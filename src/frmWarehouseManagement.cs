using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace QuabeTec
{
    public partial class frmWarehouseManagement : Form
    {
        private static frmWarehouseManagement _instance;
        private DataGridView DocsDataGridView;
        private Button NewDocButton;
        private Timer RefreshTimer;
        private IContainer components;

        /// <summary>
        /// Returns the one shared form. A closed form is disposed, so a new one is created when the
        /// old one is disposed.
        /// </summary>
        public static frmWarehouseManagement GetInstance()
        {
            if (_instance == null || _instance.IsDisposed)
            {
                _instance = new frmWarehouseManagement();
            }
            return _instance;
        }

        public frmWarehouseManagement()
        {
            InitializeComponent();
        }

        private void frmWarehouseManagement_Load(object sender, EventArgs e)
        {
            CustomDataGridView.DoubleBuffered(DocsDataGridView, true);
            CallDB();
        }

        private void RefreshTimer_Tick(object sender, EventArgs e)
        {
            // The flag is reset before reloading, so each confirmed document triggers one reload.
            // The tick runs every 500 ms.
            if (AppState.refreshWarehouseInfo)
            {
                AppState.refreshWarehouseInfo = false;
                CallDB();
            }
        }

        private void CallDB()
        {
            // Only heads with storno = 0 are listed, newest first. A head with no data rows gets
            // NULL in both sum columns. The aliases become the grid's column headers.
            string sql = "SELECT IDshead AS 'číslo dokladu', " +
                         "shead_desc AS 'poznámka', " +
                         "(SELECT SUM(mnozstvi) FROM o_katalog_sklad_data d WHERE d.IDshead = h.IDshead) AS 'kusů celkem', " +
                         "(SELECT SUM(cenaCelkem) FROM o_katalog_sklad_data d WHERE d.IDshead = h.IDshead) AS 'cena celkem CZK', " +
                         "create_by AS 'vytvořil/a' " +
                         "FROM o_katalog_sklad_head h WHERE storno = 0 ORDER BY IDshead DESC";

            using (SqlConnection con = new SqlConnection(AppState.ConnectionString))
            {
                try
                {
                    con.Open();
                    SqlDataAdapter adapter = new SqlDataAdapter(sql, con);
                    DataTable dataTable = new DataTable();
                    adapter.Fill(dataTable);
                    DocsDataGridView.DataSource = dataTable;
                    con.Close();
                }
                catch (Exception ex)
                {
                    // Any failure, including during Fill, shows the exception text, and the grid
                    // keeps its previous data.
                    MessageBox.Show("Spojení se serverem nebylo navázáno\n\n" + ex, "Server not reached", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void NewDocButton_Click(object sender, EventArgs e)
        {
            Engine.frmWarehouseAddDocShow();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DocsDataGridView = new DataGridView();
            NewDocButton = new Button();
            components = new Container();
            RefreshTimer = new Timer(components);
            ((ISupportInitialize)DocsDataGridView).BeginInit();
            SuspendLayout();
            // 
            // DocsDataGridView
            // 
            DocsDataGridView.AllowUserToAddRows = false;
            DocsDataGridView.AllowUserToDeleteRows = false;
            DocsDataGridView.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            DocsDataGridView.BackgroundColor = Color.White;
            DocsDataGridView.Location = new Point(4, 40);
            DocsDataGridView.Name = "DocsDataGridView";
            DocsDataGridView.ReadOnly = true;
            DocsDataGridView.RowHeadersVisible = false;
            DocsDataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            DocsDataGridView.Size = new Size(776, 517);
            // 
            // NewDocButton
            // 
            NewDocButton.Location = new Point(4, 6);
            NewDocButton.Name = "NewDocButton";
            NewDocButton.Size = new Size(130, 28);
            NewDocButton.Text = "Nový doklad";
            NewDocButton.UseVisualStyleBackColor = true;
            NewDocButton.Click += NewDocButton_Click;
            // 
            // RefreshTimer
            // 
            RefreshTimer.Enabled = true;
            RefreshTimer.Interval = 500;
            RefreshTimer.Tick += RefreshTimer_Tick;
            // 
            // frmWarehouseManagement
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(224, 224, 224);
            ClientSize = new Size(784, 561);
            Controls.Add(DocsDataGridView);
            Controls.Add(NewDocButton);
            Name = "frmWarehouseManagement";
            Text = "Sklad";
            Load += frmWarehouseManagement_Load;
            ((ISupportInitialize)DocsDataGridView).EndInit();
            ResumeLayout(false);
        }
    }
}
