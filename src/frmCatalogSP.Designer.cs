using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace QuabeTec
{
    public partial class frmCatalogSP : Form
    {
        private void InitializeComponent()
        {
            menuStrip1 = new MenuStrip();
            editaceToolStripMenuItem = new ToolStripMenuItem();
            AddNewItemToolStripMenuItem = new ToolStripMenuItem();
            EditItemToolStripMenuItem = new ToolStripMenuItem();
            DeleteToolStripMenuItem = new ToolStripMenuItem();
            panel2 = new Panel();
            ZatkyButton = new PictureBox();
            KonZatkyButton = new PictureBox();
            BarTopZatkyButton = new PictureBox();
            KapsleButton = new PictureBox();
            SroubUzaveryButton = new PictureBox();
            VyvrtkyButton = new PictureBox();
            EnologieButton = new PictureBox();
            OstatniButton = new PictureBox();
            panel1 = new Panel();
            label86 = new Label();
            SearchTB = new TextBox();
            ClearFiltersButton = new PictureBox();
            RefreshButton = new PictureBox();
            IDkatLabel = new Label();
            ZatkyDataGridView = new DataGridView();
            ZatkyPanel = new Panel();
            ZatkyEditPanel = new Panel();
            label1 = new Label();
            ZatkyNazevTB = new TextBox();
            label2 = new Label();
            ZatkyKatCisloTB = new TextBox();
            label3 = new Label();
            ZatkyDelkaTB = new TextBox();
            label4 = new Label();
            label8 = new Label();
            ZatkyPrumerTB = new TextBox();
            label7 = new Label();
            label6 = new Label();
            ZatkyCenaNumericUpDown = new NumericUpDown();
            label5 = new Label();
            ZatkyMenaCB = new ComboBox();
            label9 = new Label();
            ZatkyPoznTB = new TextBox();
            ZatkySaveButton = new Button();
            ZatkyAddButton = new PictureBox();
            ZatkyEditButton = new PictureBox();
            label12 = new Label();
            label11 = new Label();
            label10 = new Label();
            KonZatkyDataGridView = new DataGridView();
            KonZatkyPanel = new Panel();
            KonZatkyEditPanel = new Panel();
            label26 = new Label();
            KonZatkyNazevTB = new TextBox();
            label25 = new Label();
            KonZatkyKatCisloTB = new TextBox();
            label13 = new Label();
            KonZatkyDelkaTB = new TextBox();
            label14 = new Label();
            label15 = new Label();
            KonZatkyPrumerOneTB = new TextBox();
            label16 = new Label();
            label17 = new Label();
            KonZatkyPrumerTwoTB = new TextBox();
            label18 = new Label();
            label19 = new Label();
            KonZatkyCenaNumericUpDown = new NumericUpDown();
            label20 = new Label();
            KonZatkyMenaCB = new ComboBox();
            label21 = new Label();
            KonZatkyPoznTB = new TextBox();
            KonZatkySaveButton = new Button();
            KonZatkyAddButton = new PictureBox();
            KonZatkyEditButton = new PictureBox();
            label22 = new Label();
            label23 = new Label();
            label24 = new Label();
            BarTopZatkyDataGridView = new DataGridView();
            BarTopZatkyPanel = new Panel();
            BarTopZatkyEditPanel = new Panel();
            label27 = new Label();
            BarTopZatkyNazevTB = new TextBox();
            label29 = new Label();
            BarTopZatkyKatCisloTB = new TextBox();
            label30 = new Label();
            BarTopZatkyPrumerOneTB = new TextBox();
            label31 = new Label();
            label32 = new Label();
            BarTopZatkyVyskaTB = new TextBox();
            label33 = new Label();
            label34 = new Label();
            BarTopZatkyMatHlavyCB = new ComboBox();
            label35 = new Label();
            BarTopZatkyDelkaTB = new TextBox();
            label36 = new Label();
            label37 = new Label();
            BarTopZatkyPrumerTwoTB = new TextBox();
            label38 = new Label();
            label39 = new Label();
            BarTopZatkyMatTeloCB = new ComboBox();
            label40 = new Label();
            BarTopZatkyCenaNumericUpDown = new NumericUpDown();
            label44 = new Label();
            BarTopZatkyMenaCB = new ComboBox();
            label43 = new Label();
            BarTopZatkyPoznTB = new TextBox();
            BarTopZatkySaveButton = new Button();
            BarTopZatkyAddButton = new PictureBox();
            BarTopZatkyEditButton = new PictureBox();
            label42 = new Label();
            label41 = new Label();
            label28 = new Label();
            KapsleDataGridView = new DataGridView();
            KapslePanel = new Panel();
            KapsleEditPanel = new Panel();
            label45 = new Label();
            KapsleNazevTB = new TextBox();
            label49 = new Label();
            KapsleKatCisloTB = new TextBox();
            label50 = new Label();
            KapslePrumerTB = new TextBox();
            label51 = new Label();
            label52 = new Label();
            KapsleDelkaTB = new TextBox();
            label54 = new Label();
            label55 = new Label();
            KapsleMatCB = new ComboBox();
            label56 = new Label();
            KapsleKsTB = new TextBox();
            label57 = new Label();
            KapsleCenaNumericUpDown = new NumericUpDown();
            label58 = new Label();
            KapsleMenaCB = new ComboBox();
            label59 = new Label();
            KapslePoznTB = new TextBox();
            KapsleSaveButton = new Button();
            KapsleAddButton = new PictureBox();
            KapsleEditButton = new PictureBox();
            label60 = new Label();
            label61 = new Label();
            label62 = new Label();
            SroubUzaveryDataGridView = new DataGridView();
            SroubUzaveryPanel = new Panel();
            SroubUzaveryEditPanel = new Panel();
            label46 = new Label();
            SroubUzaveryNazevTB = new TextBox();
            label47 = new Label();
            SroubUzaveryKatCisloTB = new TextBox();
            label48 = new Label();
            SroubUzaveryPrumerTB = new TextBox();
            label53 = new Label();
            label63 = new Label();
            SroubUzaveryDelkaTB = new TextBox();
            label64 = new Label();
            label65 = new Label();
            SroubUzaveryCenaNumericUpDown = new NumericUpDown();
            label98 = new Label();
            SroubUzaveryMenaCB = new ComboBox();
            label99 = new Label();
            SroubUzaveryPoznTB = new TextBox();
            SroubUzaverySaveButton = new Button();
            SroubUzaveryAddButton = new PictureBox();
            SroubUzaveryEditButton = new PictureBox();
            label100 = new Label();
            label101 = new Label();
            label102 = new Label();
            VyvrtkyDataGridView = new DataGridView();
            VyvrtkyPanel = new Panel();
            VyvrtkyEditPanel = new Panel();
            label66 = new Label();
            VyvrtkyNazevTB = new TextBox();
            label71 = new Label();
            VyvrtkyKatCisloTB = new TextBox();
            label72 = new Label();
            VyvrtkyCenaNumericUpDown = new NumericUpDown();
            label74 = new Label();
            VyvrtkyMenaCB = new ComboBox();
            label75 = new Label();
            VyvrtkyPoznTB = new TextBox();
            VyvrtkySaveButton = new Button();
            VyvrtkyAddButton = new PictureBox();
            VyvrtkyEditButton = new PictureBox();
            label76 = new Label();
            label77 = new Label();
            EnologieDataGridView = new DataGridView();
            EnologiePanel = new Panel();
            EnologieEditPanel = new Panel();
            label80 = new Label();
            EnologieNazevTB = new TextBox();
            label68 = new Label();
            EnologieKatCisloTB = new TextBox();
            label69 = new Label();
            EnologieJednotkaCB = new ComboBox();
            label70 = new Label();
            EnologieTypBaleniCB = new ComboBox();
            label73 = new Label();
            EnologieCenaNumericUpDown = new NumericUpDown();
            label78 = new Label();
            EnologieMenaCB = new ComboBox();
            label79 = new Label();
            EnologiePoznTB = new TextBox();
            EnologieSaveButton = new Button();
            EnologieAddButton = new PictureBox();
            EnologieEditButton = new PictureBox();
            OstatniDataGridView = new DataGridView();
            OstatniPanel = new Panel();
            OstatniEditPanel = new Panel();
            label81 = new Label();
            OstatniNazevTB = new TextBox();
            label82 = new Label();
            OstatniKatCisloTB = new TextBox();
            label83 = new Label();
            OstatniCenaNumericUpDown = new NumericUpDown();
            label84 = new Label();
            OstatniMenaCB = new ComboBox();
            label85 = new Label();
            OstatniPoznTB = new TextBox();
            OstatniSaveButton = new Button();
            OstatniAddButton = new PictureBox();
            OstatniEditButton = new PictureBox();
            menuStrip1.SuspendLayout();
            panel2.SuspendLayout();
            ((ISupportInitialize)ZatkyButton).BeginInit();
            ((ISupportInitialize)KonZatkyButton).BeginInit();
            ((ISupportInitialize)BarTopZatkyButton).BeginInit();
            ((ISupportInitialize)KapsleButton).BeginInit();
            ((ISupportInitialize)SroubUzaveryButton).BeginInit();
            ((ISupportInitialize)VyvrtkyButton).BeginInit();
            ((ISupportInitialize)EnologieButton).BeginInit();
            ((ISupportInitialize)OstatniButton).BeginInit();
            panel1.SuspendLayout();
            ((ISupportInitialize)ClearFiltersButton).BeginInit();
            ((ISupportInitialize)RefreshButton).BeginInit();
            ((ISupportInitialize)ZatkyDataGridView).BeginInit();
            ZatkyPanel.SuspendLayout();
            ZatkyEditPanel.SuspendLayout();
            ((ISupportInitialize)ZatkyCenaNumericUpDown).BeginInit();
            ((ISupportInitialize)ZatkyAddButton).BeginInit();
            ((ISupportInitialize)ZatkyEditButton).BeginInit();
            ((ISupportInitialize)KonZatkyDataGridView).BeginInit();
            KonZatkyPanel.SuspendLayout();
            KonZatkyEditPanel.SuspendLayout();
            ((ISupportInitialize)KonZatkyCenaNumericUpDown).BeginInit();
            ((ISupportInitialize)KonZatkyAddButton).BeginInit();
            ((ISupportInitialize)KonZatkyEditButton).BeginInit();
            ((ISupportInitialize)BarTopZatkyDataGridView).BeginInit();
            BarTopZatkyPanel.SuspendLayout();
            BarTopZatkyEditPanel.SuspendLayout();
            ((ISupportInitialize)BarTopZatkyCenaNumericUpDown).BeginInit();
            ((ISupportInitialize)BarTopZatkyAddButton).BeginInit();
            ((ISupportInitialize)BarTopZatkyEditButton).BeginInit();
            ((ISupportInitialize)KapsleDataGridView).BeginInit();
            KapslePanel.SuspendLayout();
            KapsleEditPanel.SuspendLayout();
            ((ISupportInitialize)KapsleCenaNumericUpDown).BeginInit();
            ((ISupportInitialize)KapsleAddButton).BeginInit();
            ((ISupportInitialize)KapsleEditButton).BeginInit();
            ((ISupportInitialize)SroubUzaveryDataGridView).BeginInit();
            SroubUzaveryPanel.SuspendLayout();
            SroubUzaveryEditPanel.SuspendLayout();
            ((ISupportInitialize)SroubUzaveryCenaNumericUpDown).BeginInit();
            ((ISupportInitialize)SroubUzaveryAddButton).BeginInit();
            ((ISupportInitialize)SroubUzaveryEditButton).BeginInit();
            ((ISupportInitialize)VyvrtkyDataGridView).BeginInit();
            VyvrtkyPanel.SuspendLayout();
            VyvrtkyEditPanel.SuspendLayout();
            ((ISupportInitialize)VyvrtkyCenaNumericUpDown).BeginInit();
            ((ISupportInitialize)VyvrtkyAddButton).BeginInit();
            ((ISupportInitialize)VyvrtkyEditButton).BeginInit();
            ((ISupportInitialize)EnologieDataGridView).BeginInit();
            EnologiePanel.SuspendLayout();
            EnologieEditPanel.SuspendLayout();
            ((ISupportInitialize)EnologieCenaNumericUpDown).BeginInit();
            ((ISupportInitialize)EnologieAddButton).BeginInit();
            ((ISupportInitialize)EnologieEditButton).BeginInit();
            ((ISupportInitialize)OstatniDataGridView).BeginInit();
            OstatniPanel.SuspendLayout();
            OstatniEditPanel.SuspendLayout();
            ((ISupportInitialize)OstatniCenaNumericUpDown).BeginInit();
            ((ISupportInitialize)OstatniAddButton).BeginInit();
            ((ISupportInitialize)OstatniEditButton).BeginInit();
            SuspendLayout();
            // 
            // menuStrip1
            // 
            menuStrip1.Items.AddRange(new ToolStripItem[] { editaceToolStripMenuItem });
            menuStrip1.Location = new Point(0, 0);
            menuStrip1.Name = "menuStrip1";
            menuStrip1.Size = new Size(1284, 24);
            // 
            // editaceToolStripMenuItem
            // 
            editaceToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { AddNewItemToolStripMenuItem, EditItemToolStripMenuItem, DeleteToolStripMenuItem });
            editaceToolStripMenuItem.Name = "editaceToolStripMenuItem";
            editaceToolStripMenuItem.Text = "Editace";
            // 
            // AddNewItemToolStripMenuItem
            // 
            AddNewItemToolStripMenuItem.Name = "AddNewItemToolStripMenuItem";
            AddNewItemToolStripMenuItem.Text = "Přidat položku";
            AddNewItemToolStripMenuItem.Click += AddNewItemToolStripMenuItem_Click;
            // 
            // EditItemToolStripMenuItem
            // 
            EditItemToolStripMenuItem.Name = "EditItemToolStripMenuItem";
            EditItemToolStripMenuItem.Text = "Upravit položku";
            EditItemToolStripMenuItem.Click += EditItemToolStripMenuItem_Click;
            // 
            // DeleteToolStripMenuItem
            // 
            DeleteToolStripMenuItem.Name = "DeleteToolStripMenuItem";
            DeleteToolStripMenuItem.Text = "Smazat položku";
            DeleteToolStripMenuItem.Click += DeleteToolStripMenuItem_Click;
            // 
            // panel2
            // 
            panel2.Controls.Add(ZatkyButton);
            panel2.Controls.Add(KonZatkyButton);
            panel2.Controls.Add(BarTopZatkyButton);
            panel2.Controls.Add(KapsleButton);
            panel2.Controls.Add(SroubUzaveryButton);
            panel2.Controls.Add(VyvrtkyButton);
            panel2.Controls.Add(EnologieButton);
            panel2.Controls.Add(OstatniButton);
            panel2.Location = new Point(0, 24);
            panel2.Name = "panel2";
            panel2.Size = new Size(1284, 37);
            // 
            // ZatkyButton
            // 
            ZatkyButton.Image = Properties.Resources.zatkySel;
            ZatkyButton.Location = new Point(4, 3);
            ZatkyButton.Name = "ZatkyButton";
            ZatkyButton.Size = new Size(128, 31);
            ZatkyButton.SizeMode = PictureBoxSizeMode.Zoom;
            ZatkyButton.TabStop = false;
            ZatkyButton.Click += ZatkyButton_Click;
            // 
            // KonZatkyButton
            // 
            KonZatkyButton.Image = Properties.Resources.konZatNon;
            KonZatkyButton.Location = new Point(131, 3);
            KonZatkyButton.Name = "KonZatkyButton";
            KonZatkyButton.Size = new Size(128, 31);
            KonZatkyButton.SizeMode = PictureBoxSizeMode.Zoom;
            KonZatkyButton.TabStop = false;
            KonZatkyButton.Click += KonZatkyButton_Click;
            // 
            // BarTopZatkyButton
            // 
            BarTopZatkyButton.Image = Properties.Resources.barTopZatkyNon;
            BarTopZatkyButton.Location = new Point(258, 3);
            BarTopZatkyButton.Name = "BarTopZatkyButton";
            BarTopZatkyButton.Size = new Size(128, 31);
            BarTopZatkyButton.SizeMode = PictureBoxSizeMode.Zoom;
            BarTopZatkyButton.TabStop = false;
            BarTopZatkyButton.Click += BarTopZatkyButton_Click;
            // 
            // KapsleButton
            // 
            KapsleButton.Image = Properties.Resources.kapsleNon;
            KapsleButton.Location = new Point(385, 3);
            KapsleButton.Name = "KapsleButton";
            KapsleButton.Size = new Size(128, 31);
            KapsleButton.SizeMode = PictureBoxSizeMode.Zoom;
            KapsleButton.TabStop = false;
            KapsleButton.Click += KapsleButton_Click;
            // 
            // SroubUzaveryButton
            // 
            SroubUzaveryButton.Image = Properties.Resources.sroubUzaveryNon;
            SroubUzaveryButton.Location = new Point(512, 3);
            SroubUzaveryButton.Name = "SroubUzaveryButton";
            SroubUzaveryButton.Size = new Size(128, 31);
            SroubUzaveryButton.SizeMode = PictureBoxSizeMode.Zoom;
            SroubUzaveryButton.TabStop = false;
            SroubUzaveryButton.Click += SroubUzaveryButton_Click;
            // 
            // VyvrtkyButton
            // 
            VyvrtkyButton.Image = Properties.Resources.vyvrtkyNon;
            VyvrtkyButton.Location = new Point(639, 3);
            VyvrtkyButton.Name = "VyvrtkyButton";
            VyvrtkyButton.Size = new Size(128, 31);
            VyvrtkyButton.SizeMode = PictureBoxSizeMode.Zoom;
            VyvrtkyButton.TabStop = false;
            VyvrtkyButton.Click += VyvrtkyButton_Click;
            // 
            // EnologieButton
            // 
            EnologieButton.Image = Properties.Resources.enologieNon;
            EnologieButton.Location = new Point(766, 3);
            EnologieButton.Name = "EnologieButton";
            EnologieButton.Size = new Size(128, 31);
            EnologieButton.SizeMode = PictureBoxSizeMode.Zoom;
            EnologieButton.TabStop = false;
            EnologieButton.Click += EnologieButton_Click;
            // 
            // OstatniButton
            // 
            OstatniButton.Image = Properties.Resources.ostatniNon;
            OstatniButton.Location = new Point(893, 3);
            OstatniButton.Name = "OstatniButton";
            OstatniButton.Size = new Size(128, 31);
            OstatniButton.SizeMode = PictureBoxSizeMode.Zoom;
            OstatniButton.TabStop = false;
            OstatniButton.Click += OstatniButton_Click;
            // 
            // panel1
            // 
            panel1.Controls.Add(label86);
            panel1.Controls.Add(SearchTB);
            panel1.Controls.Add(ClearFiltersButton);
            panel1.Controls.Add(RefreshButton);
            panel1.Controls.Add(IDkatLabel);
            panel1.BackColor = Color.FromArgb(190, 187, 180);
            panel1.Location = new Point(0, 61);
            panel1.Name = "panel1";
            panel1.Size = new Size(1284, 36);
            // 
            // label86
            // 
            label86.AutoSize = true;
            label86.Location = new Point(5, 10);
            label86.Name = "label86";
            label86.Text = "Katalog";
            // 
            // SearchTB
            // 
            SearchTB.Location = new Point(315, 8);
            SearchTB.Name = "SearchTB";
            SearchTB.Size = new Size(255, 20);
            // 
            // ClearFiltersButton
            // 
            ClearFiltersButton.Image = Properties.Resources.CrossWhite;
            ClearFiltersButton.Location = new Point(576, 8);
            ClearFiltersButton.Name = "ClearFiltersButton";
            ClearFiltersButton.Size = new Size(20, 20);
            ClearFiltersButton.SizeMode = PictureBoxSizeMode.Zoom;
            ClearFiltersButton.TabStop = false;
            ClearFiltersButton.Click += ClearFiltersButton_Click;
            ClearFiltersButton.MouseEnter += ClearFiltersButton_MouseEnter;
            ClearFiltersButton.MouseLeave += ClearFiltersButton_MouseLeave;
            // 
            // RefreshButton
            // 
            RefreshButton.Image = Properties.Resources.RefreshWhite;
            RefreshButton.Location = new Point(602, 8);
            RefreshButton.Name = "RefreshButton";
            RefreshButton.Size = new Size(20, 20);
            RefreshButton.SizeMode = PictureBoxSizeMode.Zoom;
            RefreshButton.TabStop = false;
            RefreshButton.Click += RefreshButton_Click;
            RefreshButton.MouseEnter += RefreshButton_MouseEnter;
            RefreshButton.MouseLeave += RefreshButton_MouseLeave;
            // 
            // IDkatLabel
            // 
            IDkatLabel.AutoSize = true;
            IDkatLabel.Location = new Point(1200, 10);
            IDkatLabel.Name = "IDkatLabel";
            IDkatLabel.Text = "0";
            // 
            // ZatkyDataGridView
            // 
            ZatkyDataGridView.AllowUserToAddRows = false;
            ZatkyDataGridView.AllowUserToDeleteRows = false;
            ZatkyDataGridView.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            ZatkyDataGridView.BackgroundColor = Color.White;
            ZatkyDataGridView.Location = new Point(4, 101);
            ZatkyDataGridView.MultiSelect = false;
            ZatkyDataGridView.Name = "ZatkyDataGridView";
            ZatkyDataGridView.ReadOnly = true;
            ZatkyDataGridView.RowHeadersVisible = false;
            ZatkyDataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            ZatkyDataGridView.Size = new Size(938, 656);
            ZatkyDataGridView.Visible = true;
            ZatkyDataGridView.SelectionChanged += ZatkyDataGridView_SelectionChanged;
            ZatkyDataGridView.VisibleChanged += ZatkyDataGridView_SelectionChanged;
            ZatkyDataGridView.CellDoubleClick += ZatkyDataGridView_CellDoubleClick;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(8, 11);
            label1.Name = "label1";
            label1.Text = "název";
            // 
            // ZatkyNazevTB
            // 
            ZatkyNazevTB.Location = new Point(100, 8);
            ZatkyNazevTB.Name = "ZatkyNazevTB";
            ZatkyNazevTB.ReadOnly = true;
            ZatkyNazevTB.Size = new Size(160, 20);
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(8, 37);
            label2.Name = "label2";
            label2.Text = "kat. číslo";
            // 
            // ZatkyKatCisloTB
            // 
            ZatkyKatCisloTB.Location = new Point(100, 34);
            ZatkyKatCisloTB.Name = "ZatkyKatCisloTB";
            ZatkyKatCisloTB.ReadOnly = true;
            ZatkyKatCisloTB.Size = new Size(160, 20);
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(8, 63);
            label3.Name = "label3";
            label3.Text = "délka";
            // 
            // ZatkyDelkaTB
            // 
            ZatkyDelkaTB.Location = new Point(100, 60);
            ZatkyDelkaTB.Name = "ZatkyDelkaTB";
            ZatkyDelkaTB.ReadOnly = true;
            ZatkyDelkaTB.Size = new Size(160, 20);
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new Point(266, 63);
            label4.Name = "label4";
            label4.Text = "mm";
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new Point(8, 89);
            label8.Name = "label8";
            label8.Text = "průměr";
            // 
            // ZatkyPrumerTB
            // 
            ZatkyPrumerTB.Location = new Point(100, 86);
            ZatkyPrumerTB.Name = "ZatkyPrumerTB";
            ZatkyPrumerTB.ReadOnly = true;
            ZatkyPrumerTB.Size = new Size(160, 20);
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new Point(266, 89);
            label7.Name = "label7";
            label7.Text = "mm";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new Point(8, 115);
            label6.Name = "label6";
            label6.Text = "cena";
            // 
            // ZatkyCenaNumericUpDown
            // 
            ZatkyCenaNumericUpDown.DecimalPlaces = 2;
            ZatkyCenaNumericUpDown.Location = new Point(100, 112);
            ZatkyCenaNumericUpDown.Name = "ZatkyCenaNumericUpDown";
            ZatkyCenaNumericUpDown.ReadOnly = true;
            ZatkyCenaNumericUpDown.Size = new Size(160, 20);
            ZatkyCenaNumericUpDown.TextAlign = HorizontalAlignment.Right;
            ZatkyCenaNumericUpDown.ThousandsSeparator = true;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new Point(8, 141);
            label5.Name = "label5";
            label5.Text = "měna";
            // 
            // ZatkyMenaCB
            // 
            ZatkyMenaCB.DisplayMember = "Text";
            ZatkyMenaCB.DropDownStyle = ComboBoxStyle.DropDownList;
            ZatkyMenaCB.Enabled = false;
            ZatkyMenaCB.Location = new Point(100, 138);
            ZatkyMenaCB.Name = "ZatkyMenaCB";
            ZatkyMenaCB.Size = new Size(160, 21);
            ZatkyMenaCB.ValueMember = "Value";
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new Point(8, 167);
            label9.Name = "label9";
            label9.Text = "poznámka";
            // 
            // ZatkyPoznTB
            // 
            ZatkyPoznTB.Location = new Point(100, 164);
            ZatkyPoznTB.Name = "ZatkyPoznTB";
            ZatkyPoznTB.ReadOnly = true;
            ZatkyPoznTB.Multiline = true;
            ZatkyPoznTB.Size = new Size(200, 80);
            // 
            // ZatkySaveButton
            // 
            ZatkySaveButton.Location = new Point(186, 256);
            ZatkySaveButton.Name = "ZatkySaveButton";
            ZatkySaveButton.Size = new Size(114, 26);
            ZatkySaveButton.Text = "Uložit";
            ZatkySaveButton.UseVisualStyleBackColor = true;
            ZatkySaveButton.Visible = false;
            ZatkySaveButton.Click += ZatkySaveButton_Click;
            // 
            // ZatkyEditPanel
            // 
            ZatkyEditPanel.Controls.Add(label1);
            ZatkyEditPanel.Controls.Add(ZatkyNazevTB);
            ZatkyEditPanel.Controls.Add(label2);
            ZatkyEditPanel.Controls.Add(ZatkyKatCisloTB);
            ZatkyEditPanel.Controls.Add(label3);
            ZatkyEditPanel.Controls.Add(ZatkyDelkaTB);
            ZatkyEditPanel.Controls.Add(label4);
            ZatkyEditPanel.Controls.Add(label8);
            ZatkyEditPanel.Controls.Add(ZatkyPrumerTB);
            ZatkyEditPanel.Controls.Add(label7);
            ZatkyEditPanel.Controls.Add(label6);
            ZatkyEditPanel.Controls.Add(ZatkyCenaNumericUpDown);
            ZatkyEditPanel.Controls.Add(label5);
            ZatkyEditPanel.Controls.Add(ZatkyMenaCB);
            ZatkyEditPanel.Controls.Add(label9);
            ZatkyEditPanel.Controls.Add(ZatkyPoznTB);
            ZatkyEditPanel.Controls.Add(ZatkySaveButton);
            ZatkyEditPanel.BackColor = Color.FromArgb(224, 224, 224);
            ZatkyEditPanel.Location = new Point(0, 40);
            ZatkyEditPanel.Name = "ZatkyEditPanel";
            ZatkyEditPanel.Size = new Size(324, 290);
            // 
            // ZatkyAddButton
            // 
            ZatkyAddButton.Image = Properties.Resources.PlusWhite;
            ZatkyAddButton.Location = new Point(8, 8);
            ZatkyAddButton.Name = "ZatkyAddButton";
            ZatkyAddButton.Size = new Size(24, 24);
            ZatkyAddButton.SizeMode = PictureBoxSizeMode.Zoom;
            ZatkyAddButton.TabStop = false;
            ZatkyAddButton.Click += ZatkyAddButton_Click;
            ZatkyAddButton.MouseEnter += ZatkyAddButton_MouseEnter;
            ZatkyAddButton.MouseLeave += ZatkyAddButton_MouseLeave;
            // 
            // ZatkyEditButton
            // 
            ZatkyEditButton.Image = Properties.Resources.DotsWhite;
            ZatkyEditButton.Location = new Point(140, 8);
            ZatkyEditButton.Name = "ZatkyEditButton";
            ZatkyEditButton.Size = new Size(24, 24);
            ZatkyEditButton.SizeMode = PictureBoxSizeMode.Zoom;
            ZatkyEditButton.TabStop = false;
            ZatkyEditButton.Click += ZatkyEditButton_Click;
            ZatkyEditButton.MouseEnter += ZatkyEditButton_MouseEnter;
            ZatkyEditButton.MouseLeave += ZatkyEditButton_MouseLeave;
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Location = new Point(36, 14);
            label12.Name = "label12";
            label12.Text = "nová položka";
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Location = new Point(168, 14);
            label11.Name = "label11";
            label11.Text = "upravit položku";
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Location = new Point(250, 14);
            label10.Name = "label10";
            label10.Text = "Zátky";
            // 
            // ZatkyPanel
            // 
            ZatkyPanel.Controls.Add(ZatkyAddButton);
            ZatkyPanel.Controls.Add(ZatkyEditButton);
            ZatkyPanel.Controls.Add(ZatkyEditPanel);
            ZatkyPanel.Controls.Add(label12);
            ZatkyPanel.Controls.Add(label11);
            ZatkyPanel.Controls.Add(label10);
            ZatkyPanel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            ZatkyPanel.Location = new Point(948, 101);
            ZatkyPanel.Name = "ZatkyPanel";
            ZatkyPanel.Size = new Size(324, 500);
            ZatkyPanel.Visible = true;
            // 
            // KonZatkyDataGridView
            // 
            KonZatkyDataGridView.AllowUserToAddRows = false;
            KonZatkyDataGridView.AllowUserToDeleteRows = false;
            KonZatkyDataGridView.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            KonZatkyDataGridView.BackgroundColor = Color.White;
            KonZatkyDataGridView.Location = new Point(4, 101);
            KonZatkyDataGridView.MultiSelect = false;
            KonZatkyDataGridView.Name = "KonZatkyDataGridView";
            KonZatkyDataGridView.ReadOnly = true;
            KonZatkyDataGridView.RowHeadersVisible = false;
            KonZatkyDataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            KonZatkyDataGridView.Size = new Size(938, 656);
            KonZatkyDataGridView.Visible = false;
            KonZatkyDataGridView.SelectionChanged += KonZatkyDataGridView_SelectionChanged;
            KonZatkyDataGridView.VisibleChanged += KonZatkyDataGridView_SelectionChanged;
            KonZatkyDataGridView.CellDoubleClick += KonZatkyDataGridView_CellDoubleClick;
            // 
            // label26
            // 
            label26.AutoSize = true;
            label26.Location = new Point(8, 11);
            label26.Name = "label26";
            label26.Text = "název";
            // 
            // KonZatkyNazevTB
            // 
            KonZatkyNazevTB.Location = new Point(100, 8);
            KonZatkyNazevTB.Name = "KonZatkyNazevTB";
            KonZatkyNazevTB.ReadOnly = true;
            KonZatkyNazevTB.Size = new Size(160, 20);
            // 
            // label25
            // 
            label25.AutoSize = true;
            label25.Location = new Point(8, 37);
            label25.Name = "label25";
            label25.Text = "kat. číslo";
            // 
            // KonZatkyKatCisloTB
            // 
            KonZatkyKatCisloTB.Location = new Point(100, 34);
            KonZatkyKatCisloTB.Name = "KonZatkyKatCisloTB";
            KonZatkyKatCisloTB.ReadOnly = true;
            KonZatkyKatCisloTB.Size = new Size(160, 20);
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Location = new Point(8, 63);
            label13.Name = "label13";
            label13.Text = "délka";
            // 
            // KonZatkyDelkaTB
            // 
            KonZatkyDelkaTB.Location = new Point(100, 60);
            KonZatkyDelkaTB.Name = "KonZatkyDelkaTB";
            KonZatkyDelkaTB.ReadOnly = true;
            KonZatkyDelkaTB.Size = new Size(160, 20);
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Location = new Point(266, 63);
            label14.Name = "label14";
            label14.Text = "mm";
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Location = new Point(8, 89);
            label15.Name = "label15";
            label15.Text = "průměr 1";
            // 
            // KonZatkyPrumerOneTB
            // 
            KonZatkyPrumerOneTB.Location = new Point(100, 86);
            KonZatkyPrumerOneTB.Name = "KonZatkyPrumerOneTB";
            KonZatkyPrumerOneTB.ReadOnly = true;
            KonZatkyPrumerOneTB.Size = new Size(160, 20);
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Location = new Point(266, 89);
            label16.Name = "label16";
            label16.Text = "mm";
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Location = new Point(8, 115);
            label17.Name = "label17";
            label17.Text = "průměr 2";
            // 
            // KonZatkyPrumerTwoTB
            // 
            KonZatkyPrumerTwoTB.Location = new Point(100, 112);
            KonZatkyPrumerTwoTB.Name = "KonZatkyPrumerTwoTB";
            KonZatkyPrumerTwoTB.ReadOnly = true;
            KonZatkyPrumerTwoTB.Size = new Size(160, 20);
            // 
            // label18
            // 
            label18.AutoSize = true;
            label18.Location = new Point(266, 115);
            label18.Name = "label18";
            label18.Text = "mm";
            // 
            // label19
            // 
            label19.AutoSize = true;
            label19.Location = new Point(8, 141);
            label19.Name = "label19";
            label19.Text = "cena";
            // 
            // KonZatkyCenaNumericUpDown
            // 
            KonZatkyCenaNumericUpDown.DecimalPlaces = 2;
            KonZatkyCenaNumericUpDown.Location = new Point(100, 138);
            KonZatkyCenaNumericUpDown.Name = "KonZatkyCenaNumericUpDown";
            KonZatkyCenaNumericUpDown.ReadOnly = true;
            KonZatkyCenaNumericUpDown.Size = new Size(160, 20);
            KonZatkyCenaNumericUpDown.TextAlign = HorizontalAlignment.Right;
            KonZatkyCenaNumericUpDown.ThousandsSeparator = true;
            // 
            // label20
            // 
            label20.AutoSize = true;
            label20.Location = new Point(8, 167);
            label20.Name = "label20";
            label20.Text = "měna";
            // 
            // KonZatkyMenaCB
            // 
            KonZatkyMenaCB.DisplayMember = "Text";
            KonZatkyMenaCB.DropDownStyle = ComboBoxStyle.DropDownList;
            KonZatkyMenaCB.Enabled = false;
            KonZatkyMenaCB.Location = new Point(100, 164);
            KonZatkyMenaCB.Name = "KonZatkyMenaCB";
            KonZatkyMenaCB.Size = new Size(160, 21);
            KonZatkyMenaCB.ValueMember = "Value";
            // 
            // label21
            // 
            label21.AutoSize = true;
            label21.Location = new Point(8, 193);
            label21.Name = "label21";
            label21.Text = "poznámka";
            // 
            // KonZatkyPoznTB
            // 
            KonZatkyPoznTB.Location = new Point(100, 190);
            KonZatkyPoznTB.Name = "KonZatkyPoznTB";
            KonZatkyPoznTB.ReadOnly = true;
            KonZatkyPoznTB.Multiline = true;
            KonZatkyPoznTB.Size = new Size(200, 80);
            // 
            // KonZatkySaveButton
            // 
            KonZatkySaveButton.Location = new Point(186, 282);
            KonZatkySaveButton.Name = "KonZatkySaveButton";
            KonZatkySaveButton.Size = new Size(114, 26);
            KonZatkySaveButton.Text = "Uložit";
            KonZatkySaveButton.UseVisualStyleBackColor = true;
            KonZatkySaveButton.Visible = false;
            KonZatkySaveButton.Click += KonZatkySaveButton_Click;
            // 
            // KonZatkyEditPanel
            // 
            KonZatkyEditPanel.Controls.Add(label26);
            KonZatkyEditPanel.Controls.Add(KonZatkyNazevTB);
            KonZatkyEditPanel.Controls.Add(label25);
            KonZatkyEditPanel.Controls.Add(KonZatkyKatCisloTB);
            KonZatkyEditPanel.Controls.Add(label13);
            KonZatkyEditPanel.Controls.Add(KonZatkyDelkaTB);
            KonZatkyEditPanel.Controls.Add(label14);
            KonZatkyEditPanel.Controls.Add(label15);
            KonZatkyEditPanel.Controls.Add(KonZatkyPrumerOneTB);
            KonZatkyEditPanel.Controls.Add(label16);
            KonZatkyEditPanel.Controls.Add(label17);
            KonZatkyEditPanel.Controls.Add(KonZatkyPrumerTwoTB);
            KonZatkyEditPanel.Controls.Add(label18);
            KonZatkyEditPanel.Controls.Add(label19);
            KonZatkyEditPanel.Controls.Add(KonZatkyCenaNumericUpDown);
            KonZatkyEditPanel.Controls.Add(label20);
            KonZatkyEditPanel.Controls.Add(KonZatkyMenaCB);
            KonZatkyEditPanel.Controls.Add(label21);
            KonZatkyEditPanel.Controls.Add(KonZatkyPoznTB);
            KonZatkyEditPanel.Controls.Add(KonZatkySaveButton);
            KonZatkyEditPanel.BackColor = Color.FromArgb(224, 224, 224);
            KonZatkyEditPanel.Location = new Point(0, 40);
            KonZatkyEditPanel.Name = "KonZatkyEditPanel";
            KonZatkyEditPanel.Size = new Size(324, 316);
            // 
            // KonZatkyAddButton
            // 
            KonZatkyAddButton.Image = Properties.Resources.PlusWhite;
            KonZatkyAddButton.Location = new Point(8, 8);
            KonZatkyAddButton.Name = "KonZatkyAddButton";
            KonZatkyAddButton.Size = new Size(24, 24);
            KonZatkyAddButton.SizeMode = PictureBoxSizeMode.Zoom;
            KonZatkyAddButton.TabStop = false;
            KonZatkyAddButton.Click += KonZatkyAddButton_Click;
            KonZatkyAddButton.MouseEnter += KonZatkyAddButton_MouseEnter;
            KonZatkyAddButton.MouseLeave += KonZatkyAddButton_MouseLeave;
            // 
            // KonZatkyEditButton
            // 
            KonZatkyEditButton.Image = Properties.Resources.DotsWhite;
            KonZatkyEditButton.Location = new Point(140, 8);
            KonZatkyEditButton.Name = "KonZatkyEditButton";
            KonZatkyEditButton.Size = new Size(24, 24);
            KonZatkyEditButton.SizeMode = PictureBoxSizeMode.Zoom;
            KonZatkyEditButton.TabStop = false;
            KonZatkyEditButton.Click += KonZatkyEditButton_Click;
            KonZatkyEditButton.MouseEnter += KonZatkyEditButton_MouseEnter;
            KonZatkyEditButton.MouseLeave += KonZatkyEditButton_MouseLeave;
            // 
            // label22
            // 
            label22.AutoSize = true;
            label22.Location = new Point(36, 14);
            label22.Name = "label22";
            label22.Text = "nová položka";
            // 
            // label23
            // 
            label23.AutoSize = true;
            label23.Location = new Point(168, 14);
            label23.Name = "label23";
            label23.Text = "upravit položku";
            // 
            // label24
            // 
            label24.AutoSize = true;
            label24.Location = new Point(250, 14);
            label24.Name = "label24";
            label24.Text = "Kónické zátky";
            // 
            // KonZatkyPanel
            // 
            KonZatkyPanel.Controls.Add(KonZatkyAddButton);
            KonZatkyPanel.Controls.Add(KonZatkyEditButton);
            KonZatkyPanel.Controls.Add(KonZatkyEditPanel);
            KonZatkyPanel.Controls.Add(label22);
            KonZatkyPanel.Controls.Add(label23);
            KonZatkyPanel.Controls.Add(label24);
            KonZatkyPanel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            KonZatkyPanel.Location = new Point(948, 101);
            KonZatkyPanel.Name = "KonZatkyPanel";
            KonZatkyPanel.Size = new Size(324, 500);
            KonZatkyPanel.Visible = false;
            // 
            // BarTopZatkyDataGridView
            // 
            BarTopZatkyDataGridView.AllowUserToAddRows = false;
            BarTopZatkyDataGridView.AllowUserToDeleteRows = false;
            BarTopZatkyDataGridView.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            BarTopZatkyDataGridView.BackgroundColor = Color.White;
            BarTopZatkyDataGridView.Location = new Point(4, 101);
            BarTopZatkyDataGridView.MultiSelect = false;
            BarTopZatkyDataGridView.Name = "BarTopZatkyDataGridView";
            BarTopZatkyDataGridView.ReadOnly = true;
            BarTopZatkyDataGridView.RowHeadersVisible = false;
            BarTopZatkyDataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            BarTopZatkyDataGridView.Size = new Size(938, 656);
            BarTopZatkyDataGridView.Visible = false;
            BarTopZatkyDataGridView.SelectionChanged += BarTopZatkyDataGridView_SelectionChanged;
            BarTopZatkyDataGridView.VisibleChanged += BarTopZatkyDataGridView_SelectionChanged;
            BarTopZatkyDataGridView.CellDoubleClick += BarTopZatkyDataGridView_CellDoubleClick;
            // 
            // label27
            // 
            label27.AutoSize = true;
            label27.Location = new Point(8, 11);
            label27.Name = "label27";
            label27.Text = "název";
            // 
            // BarTopZatkyNazevTB
            // 
            BarTopZatkyNazevTB.Location = new Point(100, 8);
            BarTopZatkyNazevTB.Name = "BarTopZatkyNazevTB";
            BarTopZatkyNazevTB.ReadOnly = true;
            BarTopZatkyNazevTB.Size = new Size(160, 20);
            // 
            // label29
            // 
            label29.AutoSize = true;
            label29.Location = new Point(8, 37);
            label29.Name = "label29";
            label29.Text = "kat. číslo";
            // 
            // BarTopZatkyKatCisloTB
            // 
            BarTopZatkyKatCisloTB.Location = new Point(100, 34);
            BarTopZatkyKatCisloTB.Name = "BarTopZatkyKatCisloTB";
            BarTopZatkyKatCisloTB.ReadOnly = true;
            BarTopZatkyKatCisloTB.Size = new Size(160, 20);
            // 
            // label30
            // 
            label30.AutoSize = true;
            label30.Location = new Point(8, 63);
            label30.Name = "label30";
            label30.Text = "průměr hlavy";
            // 
            // BarTopZatkyPrumerOneTB
            // 
            BarTopZatkyPrumerOneTB.Location = new Point(100, 60);
            BarTopZatkyPrumerOneTB.Name = "BarTopZatkyPrumerOneTB";
            BarTopZatkyPrumerOneTB.ReadOnly = true;
            BarTopZatkyPrumerOneTB.Size = new Size(160, 20);
            // 
            // label31
            // 
            label31.AutoSize = true;
            label31.Location = new Point(266, 63);
            label31.Name = "label31";
            label31.Text = "mm";
            // 
            // label32
            // 
            label32.AutoSize = true;
            label32.Location = new Point(8, 89);
            label32.Name = "label32";
            label32.Text = "výška hlavy";
            // 
            // BarTopZatkyVyskaTB
            // 
            BarTopZatkyVyskaTB.Location = new Point(100, 86);
            BarTopZatkyVyskaTB.Name = "BarTopZatkyVyskaTB";
            BarTopZatkyVyskaTB.ReadOnly = true;
            BarTopZatkyVyskaTB.Size = new Size(160, 20);
            // 
            // label33
            // 
            label33.AutoSize = true;
            label33.Location = new Point(266, 89);
            label33.Name = "label33";
            label33.Text = "mm";
            // 
            // label34
            // 
            label34.AutoSize = true;
            label34.Location = new Point(8, 115);
            label34.Name = "label34";
            label34.Text = "mat. hlavy";
            // 
            // BarTopZatkyMatHlavyCB
            // 
            BarTopZatkyMatHlavyCB.DisplayMember = "Text";
            BarTopZatkyMatHlavyCB.DropDownStyle = ComboBoxStyle.DropDownList;
            BarTopZatkyMatHlavyCB.Enabled = false;
            BarTopZatkyMatHlavyCB.Location = new Point(100, 112);
            BarTopZatkyMatHlavyCB.Name = "BarTopZatkyMatHlavyCB";
            BarTopZatkyMatHlavyCB.Size = new Size(160, 21);
            BarTopZatkyMatHlavyCB.ValueMember = "Value";
            // 
            // label35
            // 
            label35.AutoSize = true;
            label35.Location = new Point(8, 141);
            label35.Name = "label35";
            label35.Text = "délka těla";
            // 
            // BarTopZatkyDelkaTB
            // 
            BarTopZatkyDelkaTB.Location = new Point(100, 138);
            BarTopZatkyDelkaTB.Name = "BarTopZatkyDelkaTB";
            BarTopZatkyDelkaTB.ReadOnly = true;
            BarTopZatkyDelkaTB.Size = new Size(160, 20);
            // 
            // label36
            // 
            label36.AutoSize = true;
            label36.Location = new Point(266, 141);
            label36.Name = "label36";
            label36.Text = "mm";
            // 
            // label37
            // 
            label37.AutoSize = true;
            label37.Location = new Point(8, 167);
            label37.Name = "label37";
            label37.Text = "průměr těla";
            // 
            // BarTopZatkyPrumerTwoTB
            // 
            BarTopZatkyPrumerTwoTB.Location = new Point(100, 164);
            BarTopZatkyPrumerTwoTB.Name = "BarTopZatkyPrumerTwoTB";
            BarTopZatkyPrumerTwoTB.ReadOnly = true;
            BarTopZatkyPrumerTwoTB.Size = new Size(160, 20);
            // 
            // label38
            // 
            label38.AutoSize = true;
            label38.Location = new Point(266, 167);
            label38.Name = "label38";
            label38.Text = "mm";
            // 
            // label39
            // 
            label39.AutoSize = true;
            label39.Location = new Point(8, 193);
            label39.Name = "label39";
            label39.Text = "mat. těla";
            // 
            // BarTopZatkyMatTeloCB
            // 
            BarTopZatkyMatTeloCB.DisplayMember = "Text";
            BarTopZatkyMatTeloCB.DropDownStyle = ComboBoxStyle.DropDownList;
            BarTopZatkyMatTeloCB.Enabled = false;
            BarTopZatkyMatTeloCB.Location = new Point(100, 190);
            BarTopZatkyMatTeloCB.Name = "BarTopZatkyMatTeloCB";
            BarTopZatkyMatTeloCB.Size = new Size(160, 21);
            BarTopZatkyMatTeloCB.ValueMember = "Value";
            // 
            // label40
            // 
            label40.AutoSize = true;
            label40.Location = new Point(8, 219);
            label40.Name = "label40";
            label40.Text = "cena";
            // 
            // BarTopZatkyCenaNumericUpDown
            // 
            BarTopZatkyCenaNumericUpDown.DecimalPlaces = 2;
            BarTopZatkyCenaNumericUpDown.Location = new Point(100, 216);
            BarTopZatkyCenaNumericUpDown.Name = "BarTopZatkyCenaNumericUpDown";
            BarTopZatkyCenaNumericUpDown.ReadOnly = true;
            BarTopZatkyCenaNumericUpDown.Size = new Size(160, 20);
            BarTopZatkyCenaNumericUpDown.TextAlign = HorizontalAlignment.Right;
            BarTopZatkyCenaNumericUpDown.ThousandsSeparator = true;
            // 
            // label44
            // 
            label44.AutoSize = true;
            label44.Location = new Point(8, 245);
            label44.Name = "label44";
            label44.Text = "měna";
            // 
            // BarTopZatkyMenaCB
            // 
            BarTopZatkyMenaCB.DisplayMember = "Text";
            BarTopZatkyMenaCB.DropDownStyle = ComboBoxStyle.DropDownList;
            BarTopZatkyMenaCB.Enabled = false;
            BarTopZatkyMenaCB.Location = new Point(100, 242);
            BarTopZatkyMenaCB.Name = "BarTopZatkyMenaCB";
            BarTopZatkyMenaCB.Size = new Size(160, 21);
            BarTopZatkyMenaCB.ValueMember = "Value";
            // 
            // label43
            // 
            label43.AutoSize = true;
            label43.Location = new Point(8, 271);
            label43.Name = "label43";
            label43.Text = "poznámka";
            // 
            // BarTopZatkyPoznTB
            // 
            BarTopZatkyPoznTB.Location = new Point(100, 268);
            BarTopZatkyPoznTB.Name = "BarTopZatkyPoznTB";
            BarTopZatkyPoznTB.ReadOnly = true;
            BarTopZatkyPoznTB.Multiline = true;
            BarTopZatkyPoznTB.Size = new Size(200, 80);
            // 
            // BarTopZatkySaveButton
            // 
            BarTopZatkySaveButton.Location = new Point(186, 360);
            BarTopZatkySaveButton.Name = "BarTopZatkySaveButton";
            BarTopZatkySaveButton.Size = new Size(114, 26);
            BarTopZatkySaveButton.Text = "Uložit";
            BarTopZatkySaveButton.UseVisualStyleBackColor = true;
            BarTopZatkySaveButton.Visible = false;
            BarTopZatkySaveButton.Click += BarTopZatkySaveButton_Click;
            // 
            // BarTopZatkyEditPanel
            // 
            BarTopZatkyEditPanel.Controls.Add(label27);
            BarTopZatkyEditPanel.Controls.Add(BarTopZatkyNazevTB);
            BarTopZatkyEditPanel.Controls.Add(label29);
            BarTopZatkyEditPanel.Controls.Add(BarTopZatkyKatCisloTB);
            BarTopZatkyEditPanel.Controls.Add(label30);
            BarTopZatkyEditPanel.Controls.Add(BarTopZatkyPrumerOneTB);
            BarTopZatkyEditPanel.Controls.Add(label31);
            BarTopZatkyEditPanel.Controls.Add(label32);
            BarTopZatkyEditPanel.Controls.Add(BarTopZatkyVyskaTB);
            BarTopZatkyEditPanel.Controls.Add(label33);
            BarTopZatkyEditPanel.Controls.Add(label34);
            BarTopZatkyEditPanel.Controls.Add(BarTopZatkyMatHlavyCB);
            BarTopZatkyEditPanel.Controls.Add(label35);
            BarTopZatkyEditPanel.Controls.Add(BarTopZatkyDelkaTB);
            BarTopZatkyEditPanel.Controls.Add(label36);
            BarTopZatkyEditPanel.Controls.Add(label37);
            BarTopZatkyEditPanel.Controls.Add(BarTopZatkyPrumerTwoTB);
            BarTopZatkyEditPanel.Controls.Add(label38);
            BarTopZatkyEditPanel.Controls.Add(label39);
            BarTopZatkyEditPanel.Controls.Add(BarTopZatkyMatTeloCB);
            BarTopZatkyEditPanel.Controls.Add(label40);
            BarTopZatkyEditPanel.Controls.Add(BarTopZatkyCenaNumericUpDown);
            BarTopZatkyEditPanel.Controls.Add(label44);
            BarTopZatkyEditPanel.Controls.Add(BarTopZatkyMenaCB);
            BarTopZatkyEditPanel.Controls.Add(label43);
            BarTopZatkyEditPanel.Controls.Add(BarTopZatkyPoznTB);
            BarTopZatkyEditPanel.Controls.Add(BarTopZatkySaveButton);
            BarTopZatkyEditPanel.BackColor = Color.FromArgb(224, 224, 224);
            BarTopZatkyEditPanel.Location = new Point(0, 40);
            BarTopZatkyEditPanel.Name = "BarTopZatkyEditPanel";
            BarTopZatkyEditPanel.Size = new Size(324, 394);
            // 
            // BarTopZatkyAddButton
            // 
            BarTopZatkyAddButton.Image = Properties.Resources.PlusWhite;
            BarTopZatkyAddButton.Location = new Point(8, 8);
            BarTopZatkyAddButton.Name = "BarTopZatkyAddButton";
            BarTopZatkyAddButton.Size = new Size(24, 24);
            BarTopZatkyAddButton.SizeMode = PictureBoxSizeMode.Zoom;
            BarTopZatkyAddButton.TabStop = false;
            BarTopZatkyAddButton.Click += BarTopZatkyAddButton_Click;
            BarTopZatkyAddButton.MouseEnter += BarTopZatkyAddButton_MouseEnter;
            BarTopZatkyAddButton.MouseLeave += BarTopZatkyAddButton_MouseLeave;
            // 
            // BarTopZatkyEditButton
            // 
            BarTopZatkyEditButton.Image = Properties.Resources.DotsWhite;
            BarTopZatkyEditButton.Location = new Point(140, 8);
            BarTopZatkyEditButton.Name = "BarTopZatkyEditButton";
            BarTopZatkyEditButton.Size = new Size(24, 24);
            BarTopZatkyEditButton.SizeMode = PictureBoxSizeMode.Zoom;
            BarTopZatkyEditButton.TabStop = false;
            BarTopZatkyEditButton.Click += BarTopZatkyEditButton_Click;
            BarTopZatkyEditButton.MouseEnter += BarTopZatkyEditButton_MouseEnter;
            BarTopZatkyEditButton.MouseLeave += BarTopZatkyEditButton_MouseLeave;
            // 
            // label42
            // 
            label42.AutoSize = true;
            label42.Location = new Point(36, 14);
            label42.Name = "label42";
            label42.Text = "nová položka";
            // 
            // label41
            // 
            label41.AutoSize = true;
            label41.Location = new Point(168, 14);
            label41.Name = "label41";
            label41.Text = "upravit položku";
            // 
            // label28
            // 
            label28.AutoSize = true;
            label28.Location = new Point(250, 14);
            label28.Name = "label28";
            label28.Text = "Bar Top zátky";
            // 
            // BarTopZatkyPanel
            // 
            BarTopZatkyPanel.Controls.Add(BarTopZatkyAddButton);
            BarTopZatkyPanel.Controls.Add(BarTopZatkyEditButton);
            BarTopZatkyPanel.Controls.Add(BarTopZatkyEditPanel);
            BarTopZatkyPanel.Controls.Add(label42);
            BarTopZatkyPanel.Controls.Add(label41);
            BarTopZatkyPanel.Controls.Add(label28);
            BarTopZatkyPanel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            BarTopZatkyPanel.Location = new Point(948, 101);
            BarTopZatkyPanel.Name = "BarTopZatkyPanel";
            BarTopZatkyPanel.Size = new Size(324, 500);
            BarTopZatkyPanel.Visible = false;
            // 
            // KapsleDataGridView
            // 
            KapsleDataGridView.AllowUserToAddRows = false;
            KapsleDataGridView.AllowUserToDeleteRows = false;
            KapsleDataGridView.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            KapsleDataGridView.BackgroundColor = Color.White;
            KapsleDataGridView.Location = new Point(4, 101);
            KapsleDataGridView.MultiSelect = false;
            KapsleDataGridView.Name = "KapsleDataGridView";
            KapsleDataGridView.ReadOnly = true;
            KapsleDataGridView.RowHeadersVisible = false;
            KapsleDataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            KapsleDataGridView.Size = new Size(938, 656);
            KapsleDataGridView.Visible = false;
            KapsleDataGridView.SelectionChanged += KapsleDataGridView_SelectionChanged;
            KapsleDataGridView.VisibleChanged += KapsleDataGridView_SelectionChanged;
            KapsleDataGridView.CellDoubleClick += KapsleDataGridView_CellDoubleClick;
            // 
            // label45
            // 
            label45.AutoSize = true;
            label45.Location = new Point(8, 11);
            label45.Name = "label45";
            label45.Text = "název";
            // 
            // KapsleNazevTB
            // 
            KapsleNazevTB.Location = new Point(100, 8);
            KapsleNazevTB.Name = "KapsleNazevTB";
            KapsleNazevTB.ReadOnly = true;
            KapsleNazevTB.Size = new Size(160, 20);
            // 
            // label49
            // 
            label49.AutoSize = true;
            label49.Location = new Point(8, 37);
            label49.Name = "label49";
            label49.Text = "kat. číslo";
            // 
            // KapsleKatCisloTB
            // 
            KapsleKatCisloTB.Location = new Point(100, 34);
            KapsleKatCisloTB.Name = "KapsleKatCisloTB";
            KapsleKatCisloTB.ReadOnly = true;
            KapsleKatCisloTB.Size = new Size(160, 20);
            // 
            // label50
            // 
            label50.AutoSize = true;
            label50.Location = new Point(8, 63);
            label50.Name = "label50";
            label50.Text = "průměr";
            // 
            // KapslePrumerTB
            // 
            KapslePrumerTB.Location = new Point(100, 60);
            KapslePrumerTB.Name = "KapslePrumerTB";
            KapslePrumerTB.ReadOnly = true;
            KapslePrumerTB.Size = new Size(160, 20);
            // 
            // label51
            // 
            label51.AutoSize = true;
            label51.Location = new Point(266, 63);
            label51.Name = "label51";
            label51.Text = "mm";
            // 
            // label52
            // 
            label52.AutoSize = true;
            label52.Location = new Point(8, 89);
            label52.Name = "label52";
            label52.Text = "délka";
            // 
            // KapsleDelkaTB
            // 
            KapsleDelkaTB.Location = new Point(100, 86);
            KapsleDelkaTB.Name = "KapsleDelkaTB";
            KapsleDelkaTB.ReadOnly = true;
            KapsleDelkaTB.Size = new Size(160, 20);
            // 
            // label54
            // 
            label54.AutoSize = true;
            label54.Location = new Point(266, 89);
            label54.Name = "label54";
            label54.Text = "mm";
            // 
            // label55
            // 
            label55.AutoSize = true;
            label55.Location = new Point(8, 115);
            label55.Name = "label55";
            label55.Text = "povrch. úprava";
            // 
            // KapsleMatCB
            // 
            KapsleMatCB.DisplayMember = "Text";
            KapsleMatCB.DropDownStyle = ComboBoxStyle.DropDownList;
            KapsleMatCB.Enabled = false;
            KapsleMatCB.Location = new Point(100, 112);
            KapsleMatCB.Name = "KapsleMatCB";
            KapsleMatCB.Size = new Size(160, 21);
            KapsleMatCB.ValueMember = "Value";
            // 
            // label56
            // 
            label56.AutoSize = true;
            label56.Location = new Point(8, 141);
            label56.Name = "label56";
            label56.Text = "ks v balení";
            // 
            // KapsleKsTB
            // 
            KapsleKsTB.Location = new Point(100, 138);
            KapsleKsTB.Name = "KapsleKsTB";
            KapsleKsTB.ReadOnly = true;
            KapsleKsTB.Size = new Size(160, 20);
            // 
            // label57
            // 
            label57.AutoSize = true;
            label57.Location = new Point(8, 167);
            label57.Name = "label57";
            label57.Text = "cena";
            // 
            // KapsleCenaNumericUpDown
            // 
            KapsleCenaNumericUpDown.DecimalPlaces = 2;
            KapsleCenaNumericUpDown.Location = new Point(100, 164);
            KapsleCenaNumericUpDown.Name = "KapsleCenaNumericUpDown";
            KapsleCenaNumericUpDown.ReadOnly = true;
            KapsleCenaNumericUpDown.Size = new Size(160, 20);
            KapsleCenaNumericUpDown.TextAlign = HorizontalAlignment.Right;
            KapsleCenaNumericUpDown.ThousandsSeparator = true;
            // 
            // label58
            // 
            label58.AutoSize = true;
            label58.Location = new Point(8, 193);
            label58.Name = "label58";
            label58.Text = "měna";
            // 
            // KapsleMenaCB
            // 
            KapsleMenaCB.DisplayMember = "Text";
            KapsleMenaCB.DropDownStyle = ComboBoxStyle.DropDownList;
            KapsleMenaCB.Enabled = false;
            KapsleMenaCB.Location = new Point(100, 190);
            KapsleMenaCB.Name = "KapsleMenaCB";
            KapsleMenaCB.Size = new Size(160, 21);
            KapsleMenaCB.ValueMember = "Value";
            // 
            // label59
            // 
            label59.AutoSize = true;
            label59.Location = new Point(8, 219);
            label59.Name = "label59";
            label59.Text = "poznámka";
            // 
            // KapslePoznTB
            // 
            KapslePoznTB.Location = new Point(100, 216);
            KapslePoznTB.Name = "KapslePoznTB";
            KapslePoznTB.ReadOnly = true;
            KapslePoznTB.Multiline = true;
            KapslePoznTB.Size = new Size(200, 80);
            // 
            // KapsleSaveButton
            // 
            KapsleSaveButton.Location = new Point(186, 308);
            KapsleSaveButton.Name = "KapsleSaveButton";
            KapsleSaveButton.Size = new Size(114, 26);
            KapsleSaveButton.Text = "Uložit";
            KapsleSaveButton.UseVisualStyleBackColor = true;
            KapsleSaveButton.Visible = false;
            KapsleSaveButton.Click += KapsleSaveButton_Click;
            // 
            // KapsleEditPanel
            // 
            KapsleEditPanel.Controls.Add(label45);
            KapsleEditPanel.Controls.Add(KapsleNazevTB);
            KapsleEditPanel.Controls.Add(label49);
            KapsleEditPanel.Controls.Add(KapsleKatCisloTB);
            KapsleEditPanel.Controls.Add(label50);
            KapsleEditPanel.Controls.Add(KapslePrumerTB);
            KapsleEditPanel.Controls.Add(label51);
            KapsleEditPanel.Controls.Add(label52);
            KapsleEditPanel.Controls.Add(KapsleDelkaTB);
            KapsleEditPanel.Controls.Add(label54);
            KapsleEditPanel.Controls.Add(label55);
            KapsleEditPanel.Controls.Add(KapsleMatCB);
            KapsleEditPanel.Controls.Add(label56);
            KapsleEditPanel.Controls.Add(KapsleKsTB);
            KapsleEditPanel.Controls.Add(label57);
            KapsleEditPanel.Controls.Add(KapsleCenaNumericUpDown);
            KapsleEditPanel.Controls.Add(label58);
            KapsleEditPanel.Controls.Add(KapsleMenaCB);
            KapsleEditPanel.Controls.Add(label59);
            KapsleEditPanel.Controls.Add(KapslePoznTB);
            KapsleEditPanel.Controls.Add(KapsleSaveButton);
            KapsleEditPanel.BackColor = Color.FromArgb(224, 224, 224);
            KapsleEditPanel.Location = new Point(0, 40);
            KapsleEditPanel.Name = "KapsleEditPanel";
            KapsleEditPanel.Size = new Size(324, 342);
            // 
            // KapsleAddButton
            // 
            KapsleAddButton.Image = Properties.Resources.PlusWhite;
            KapsleAddButton.Location = new Point(8, 8);
            KapsleAddButton.Name = "KapsleAddButton";
            KapsleAddButton.Size = new Size(24, 24);
            KapsleAddButton.SizeMode = PictureBoxSizeMode.Zoom;
            KapsleAddButton.TabStop = false;
            KapsleAddButton.Click += KapsleAddButton_Click;
            KapsleAddButton.MouseEnter += KapsleAddButton_MouseEnter;
            KapsleAddButton.MouseLeave += KapsleAddButton_MouseLeave;
            // 
            // KapsleEditButton
            // 
            KapsleEditButton.Image = Properties.Resources.DotsWhite;
            KapsleEditButton.Location = new Point(140, 8);
            KapsleEditButton.Name = "KapsleEditButton";
            KapsleEditButton.Size = new Size(24, 24);
            KapsleEditButton.SizeMode = PictureBoxSizeMode.Zoom;
            KapsleEditButton.TabStop = false;
            KapsleEditButton.Click += KapsleEditButton_Click;
            KapsleEditButton.MouseEnter += KapsleEditButton_MouseEnter;
            KapsleEditButton.MouseLeave += KapsleEditButton_MouseLeave;
            // 
            // label60
            // 
            label60.AutoSize = true;
            label60.Location = new Point(36, 14);
            label60.Name = "label60";
            label60.Text = "nová položka";
            // 
            // label61
            // 
            label61.AutoSize = true;
            label61.Location = new Point(168, 14);
            label61.Name = "label61";
            label61.Text = "upravit položku";
            // 
            // label62
            // 
            label62.AutoSize = true;
            label62.Location = new Point(250, 14);
            label62.Name = "label62";
            label62.Text = "Kapsle";
            // 
            // KapslePanel
            // 
            KapslePanel.Controls.Add(KapsleAddButton);
            KapslePanel.Controls.Add(KapsleEditButton);
            KapslePanel.Controls.Add(KapsleEditPanel);
            KapslePanel.Controls.Add(label60);
            KapslePanel.Controls.Add(label61);
            KapslePanel.Controls.Add(label62);
            KapslePanel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            KapslePanel.Location = new Point(948, 101);
            KapslePanel.Name = "KapslePanel";
            KapslePanel.Size = new Size(324, 500);
            KapslePanel.Visible = false;
            // 
            // SroubUzaveryDataGridView
            // 
            SroubUzaveryDataGridView.AllowUserToAddRows = false;
            SroubUzaveryDataGridView.AllowUserToDeleteRows = false;
            SroubUzaveryDataGridView.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            SroubUzaveryDataGridView.BackgroundColor = Color.White;
            SroubUzaveryDataGridView.Location = new Point(4, 101);
            SroubUzaveryDataGridView.MultiSelect = false;
            SroubUzaveryDataGridView.Name = "SroubUzaveryDataGridView";
            SroubUzaveryDataGridView.ReadOnly = true;
            SroubUzaveryDataGridView.RowHeadersVisible = false;
            SroubUzaveryDataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            SroubUzaveryDataGridView.Size = new Size(938, 656);
            SroubUzaveryDataGridView.Visible = false;
            SroubUzaveryDataGridView.SelectionChanged += SroubUzaveryDataGridView_SelectionChanged;
            SroubUzaveryDataGridView.VisibleChanged += SroubUzaveryDataGridView_SelectionChanged;
            SroubUzaveryDataGridView.CellDoubleClick += SroubUzaveryDataGridView_CellDoubleClick;
            // 
            // label46
            // 
            label46.AutoSize = true;
            label46.Location = new Point(8, 11);
            label46.Name = "label46";
            label46.Text = "název";
            // 
            // SroubUzaveryNazevTB
            // 
            SroubUzaveryNazevTB.Location = new Point(100, 8);
            SroubUzaveryNazevTB.Name = "SroubUzaveryNazevTB";
            SroubUzaveryNazevTB.ReadOnly = true;
            SroubUzaveryNazevTB.Size = new Size(160, 20);
            // 
            // label47
            // 
            label47.AutoSize = true;
            label47.Location = new Point(8, 37);
            label47.Name = "label47";
            label47.Text = "kat. číslo";
            // 
            // SroubUzaveryKatCisloTB
            // 
            SroubUzaveryKatCisloTB.Location = new Point(100, 34);
            SroubUzaveryKatCisloTB.Name = "SroubUzaveryKatCisloTB";
            SroubUzaveryKatCisloTB.ReadOnly = true;
            SroubUzaveryKatCisloTB.Size = new Size(160, 20);
            // 
            // label48
            // 
            label48.AutoSize = true;
            label48.Location = new Point(8, 63);
            label48.Name = "label48";
            label48.Text = "průměr";
            // 
            // SroubUzaveryPrumerTB
            // 
            SroubUzaveryPrumerTB.Location = new Point(100, 60);
            SroubUzaveryPrumerTB.Name = "SroubUzaveryPrumerTB";
            SroubUzaveryPrumerTB.ReadOnly = true;
            SroubUzaveryPrumerTB.Size = new Size(160, 20);
            // 
            // label53
            // 
            label53.AutoSize = true;
            label53.Location = new Point(266, 63);
            label53.Name = "label53";
            label53.Text = "mm";
            // 
            // label63
            // 
            label63.AutoSize = true;
            label63.Location = new Point(8, 89);
            label63.Name = "label63";
            label63.Text = "délka";
            // 
            // SroubUzaveryDelkaTB
            // 
            SroubUzaveryDelkaTB.Location = new Point(100, 86);
            SroubUzaveryDelkaTB.Name = "SroubUzaveryDelkaTB";
            SroubUzaveryDelkaTB.ReadOnly = true;
            SroubUzaveryDelkaTB.Size = new Size(160, 20);
            // 
            // label64
            // 
            label64.AutoSize = true;
            label64.Location = new Point(266, 89);
            label64.Name = "label64";
            label64.Text = "mm";
            // 
            // label65
            // 
            label65.AutoSize = true;
            label65.Location = new Point(8, 115);
            label65.Name = "label65";
            label65.Text = "cena";
            // 
            // SroubUzaveryCenaNumericUpDown
            // 
            SroubUzaveryCenaNumericUpDown.DecimalPlaces = 2;
            SroubUzaveryCenaNumericUpDown.Location = new Point(100, 112);
            SroubUzaveryCenaNumericUpDown.Name = "SroubUzaveryCenaNumericUpDown";
            SroubUzaveryCenaNumericUpDown.ReadOnly = true;
            SroubUzaveryCenaNumericUpDown.Size = new Size(160, 20);
            SroubUzaveryCenaNumericUpDown.TextAlign = HorizontalAlignment.Right;
            SroubUzaveryCenaNumericUpDown.ThousandsSeparator = true;
            // 
            // label98
            // 
            label98.AutoSize = true;
            label98.Location = new Point(8, 141);
            label98.Name = "label98";
            label98.Text = "měna";
            // 
            // SroubUzaveryMenaCB
            // 
            SroubUzaveryMenaCB.DisplayMember = "Text";
            SroubUzaveryMenaCB.DropDownStyle = ComboBoxStyle.DropDownList;
            SroubUzaveryMenaCB.Enabled = false;
            SroubUzaveryMenaCB.Location = new Point(100, 138);
            SroubUzaveryMenaCB.Name = "SroubUzaveryMenaCB";
            SroubUzaveryMenaCB.Size = new Size(160, 21);
            SroubUzaveryMenaCB.ValueMember = "Value";
            // 
            // label99
            // 
            label99.AutoSize = true;
            label99.Location = new Point(8, 167);
            label99.Name = "label99";
            label99.Text = "poznámka";
            // 
            // SroubUzaveryPoznTB
            // 
            SroubUzaveryPoznTB.Location = new Point(100, 164);
            SroubUzaveryPoznTB.Name = "SroubUzaveryPoznTB";
            SroubUzaveryPoznTB.ReadOnly = true;
            SroubUzaveryPoznTB.Multiline = true;
            SroubUzaveryPoznTB.Size = new Size(200, 80);
            // 
            // SroubUzaverySaveButton
            // 
            SroubUzaverySaveButton.Location = new Point(186, 256);
            SroubUzaverySaveButton.Name = "SroubUzaverySaveButton";
            SroubUzaverySaveButton.Size = new Size(114, 26);
            SroubUzaverySaveButton.Text = "Uložit";
            SroubUzaverySaveButton.UseVisualStyleBackColor = true;
            SroubUzaverySaveButton.Visible = false;
            SroubUzaverySaveButton.Click += SroubUzaverySaveButton_Click;
            // 
            // SroubUzaveryEditPanel
            // 
            SroubUzaveryEditPanel.Controls.Add(label46);
            SroubUzaveryEditPanel.Controls.Add(SroubUzaveryNazevTB);
            SroubUzaveryEditPanel.Controls.Add(label47);
            SroubUzaveryEditPanel.Controls.Add(SroubUzaveryKatCisloTB);
            SroubUzaveryEditPanel.Controls.Add(label48);
            SroubUzaveryEditPanel.Controls.Add(SroubUzaveryPrumerTB);
            SroubUzaveryEditPanel.Controls.Add(label53);
            SroubUzaveryEditPanel.Controls.Add(label63);
            SroubUzaveryEditPanel.Controls.Add(SroubUzaveryDelkaTB);
            SroubUzaveryEditPanel.Controls.Add(label64);
            SroubUzaveryEditPanel.Controls.Add(label65);
            SroubUzaveryEditPanel.Controls.Add(SroubUzaveryCenaNumericUpDown);
            SroubUzaveryEditPanel.Controls.Add(label98);
            SroubUzaveryEditPanel.Controls.Add(SroubUzaveryMenaCB);
            SroubUzaveryEditPanel.Controls.Add(label99);
            SroubUzaveryEditPanel.Controls.Add(SroubUzaveryPoznTB);
            SroubUzaveryEditPanel.Controls.Add(SroubUzaverySaveButton);
            SroubUzaveryEditPanel.BackColor = Color.FromArgb(224, 224, 224);
            SroubUzaveryEditPanel.Location = new Point(0, 40);
            SroubUzaveryEditPanel.Name = "SroubUzaveryEditPanel";
            SroubUzaveryEditPanel.Size = new Size(324, 290);
            // 
            // SroubUzaveryAddButton
            // 
            SroubUzaveryAddButton.Image = Properties.Resources.PlusWhite;
            SroubUzaveryAddButton.Location = new Point(8, 8);
            SroubUzaveryAddButton.Name = "SroubUzaveryAddButton";
            SroubUzaveryAddButton.Size = new Size(24, 24);
            SroubUzaveryAddButton.SizeMode = PictureBoxSizeMode.Zoom;
            SroubUzaveryAddButton.TabStop = false;
            SroubUzaveryAddButton.Click += SroubUzaveryAddButton_Click;
            SroubUzaveryAddButton.MouseEnter += SroubUzaveryAddButton_MouseEnter;
            SroubUzaveryAddButton.MouseLeave += SroubUzaveryAddButton_MouseLeave;
            // 
            // SroubUzaveryEditButton
            // 
            SroubUzaveryEditButton.Image = Properties.Resources.DotsWhite;
            SroubUzaveryEditButton.Location = new Point(140, 8);
            SroubUzaveryEditButton.Name = "SroubUzaveryEditButton";
            SroubUzaveryEditButton.Size = new Size(24, 24);
            SroubUzaveryEditButton.SizeMode = PictureBoxSizeMode.Zoom;
            SroubUzaveryEditButton.TabStop = false;
            SroubUzaveryEditButton.Click += SroubUzaveryEditButton_Click;
            SroubUzaveryEditButton.MouseEnter += SroubUzaveryEditButton_MouseEnter;
            SroubUzaveryEditButton.MouseLeave += SroubUzaveryEditButton_MouseLeave;
            // 
            // label100
            // 
            label100.AutoSize = true;
            label100.Location = new Point(36, 14);
            label100.Name = "label100";
            label100.Text = "nová položka";
            // 
            // label101
            // 
            label101.AutoSize = true;
            label101.Location = new Point(168, 14);
            label101.Name = "label101";
            label101.Text = "upravit položku";
            // 
            // label102
            // 
            label102.AutoSize = true;
            label102.Location = new Point(250, 14);
            label102.Name = "label102";
            label102.Text = "Šroubové uzávěry";
            // 
            // SroubUzaveryPanel
            // 
            SroubUzaveryPanel.Controls.Add(SroubUzaveryAddButton);
            SroubUzaveryPanel.Controls.Add(SroubUzaveryEditButton);
            SroubUzaveryPanel.Controls.Add(SroubUzaveryEditPanel);
            SroubUzaveryPanel.Controls.Add(label100);
            SroubUzaveryPanel.Controls.Add(label101);
            SroubUzaveryPanel.Controls.Add(label102);
            SroubUzaveryPanel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            SroubUzaveryPanel.Location = new Point(948, 101);
            SroubUzaveryPanel.Name = "SroubUzaveryPanel";
            SroubUzaveryPanel.Size = new Size(324, 500);
            SroubUzaveryPanel.Visible = false;
            // 
            // VyvrtkyDataGridView
            // 
            VyvrtkyDataGridView.AllowUserToAddRows = false;
            VyvrtkyDataGridView.AllowUserToDeleteRows = false;
            VyvrtkyDataGridView.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            VyvrtkyDataGridView.BackgroundColor = Color.White;
            VyvrtkyDataGridView.Location = new Point(4, 101);
            VyvrtkyDataGridView.MultiSelect = false;
            VyvrtkyDataGridView.Name = "VyvrtkyDataGridView";
            VyvrtkyDataGridView.ReadOnly = true;
            VyvrtkyDataGridView.RowHeadersVisible = false;
            VyvrtkyDataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            VyvrtkyDataGridView.Size = new Size(938, 656);
            VyvrtkyDataGridView.Visible = false;
            VyvrtkyDataGridView.SelectionChanged += VyvrtkyDataGridView_SelectionChanged;
            VyvrtkyDataGridView.VisibleChanged += VyvrtkyDataGridView_SelectionChanged;
            VyvrtkyDataGridView.CellDoubleClick += VyvrtkyDataGridView_CellDoubleClick;
            // 
            // label66
            // 
            label66.AutoSize = true;
            label66.Location = new Point(8, 11);
            label66.Name = "label66";
            label66.Text = "název";
            // 
            // VyvrtkyNazevTB
            // 
            VyvrtkyNazevTB.Location = new Point(100, 8);
            VyvrtkyNazevTB.Name = "VyvrtkyNazevTB";
            VyvrtkyNazevTB.ReadOnly = true;
            VyvrtkyNazevTB.Size = new Size(160, 20);
            // 
            // label71
            // 
            label71.AutoSize = true;
            label71.Location = new Point(8, 37);
            label71.Name = "label71";
            label71.Text = "kat. číslo";
            // 
            // VyvrtkyKatCisloTB
            // 
            VyvrtkyKatCisloTB.Location = new Point(100, 34);
            VyvrtkyKatCisloTB.Name = "VyvrtkyKatCisloTB";
            VyvrtkyKatCisloTB.ReadOnly = true;
            VyvrtkyKatCisloTB.Size = new Size(160, 20);
            // 
            // label72
            // 
            label72.AutoSize = true;
            label72.Location = new Point(8, 63);
            label72.Name = "label72";
            label72.Text = "cena";
            // 
            // VyvrtkyCenaNumericUpDown
            // 
            VyvrtkyCenaNumericUpDown.DecimalPlaces = 2;
            VyvrtkyCenaNumericUpDown.Location = new Point(100, 60);
            VyvrtkyCenaNumericUpDown.Name = "VyvrtkyCenaNumericUpDown";
            VyvrtkyCenaNumericUpDown.ReadOnly = true;
            VyvrtkyCenaNumericUpDown.Size = new Size(160, 20);
            VyvrtkyCenaNumericUpDown.TextAlign = HorizontalAlignment.Right;
            VyvrtkyCenaNumericUpDown.ThousandsSeparator = true;
            // 
            // label74
            // 
            label74.AutoSize = true;
            label74.Location = new Point(8, 89);
            label74.Name = "label74";
            label74.Text = "měna";
            // 
            // VyvrtkyMenaCB
            // 
            VyvrtkyMenaCB.DisplayMember = "Text";
            VyvrtkyMenaCB.DropDownStyle = ComboBoxStyle.DropDownList;
            VyvrtkyMenaCB.Enabled = false;
            VyvrtkyMenaCB.Location = new Point(100, 86);
            VyvrtkyMenaCB.Name = "VyvrtkyMenaCB";
            VyvrtkyMenaCB.Size = new Size(160, 21);
            VyvrtkyMenaCB.ValueMember = "Value";
            // 
            // label75
            // 
            label75.AutoSize = true;
            label75.Location = new Point(8, 115);
            label75.Name = "label75";
            label75.Text = "poznámka";
            // 
            // VyvrtkyPoznTB
            // 
            VyvrtkyPoznTB.Location = new Point(100, 112);
            VyvrtkyPoznTB.Name = "VyvrtkyPoznTB";
            VyvrtkyPoznTB.ReadOnly = true;
            VyvrtkyPoznTB.Multiline = true;
            VyvrtkyPoznTB.Size = new Size(200, 80);
            // 
            // VyvrtkySaveButton
            // 
            VyvrtkySaveButton.Location = new Point(186, 204);
            VyvrtkySaveButton.Name = "VyvrtkySaveButton";
            VyvrtkySaveButton.Size = new Size(114, 26);
            VyvrtkySaveButton.Text = "Uložit";
            VyvrtkySaveButton.UseVisualStyleBackColor = true;
            VyvrtkySaveButton.Visible = false;
            VyvrtkySaveButton.Click += VyvrtkySaveButton_Click;
            // 
            // VyvrtkyEditPanel
            // 
            VyvrtkyEditPanel.Controls.Add(label66);
            VyvrtkyEditPanel.Controls.Add(VyvrtkyNazevTB);
            VyvrtkyEditPanel.Controls.Add(label71);
            VyvrtkyEditPanel.Controls.Add(VyvrtkyKatCisloTB);
            VyvrtkyEditPanel.Controls.Add(label72);
            VyvrtkyEditPanel.Controls.Add(VyvrtkyCenaNumericUpDown);
            VyvrtkyEditPanel.Controls.Add(label74);
            VyvrtkyEditPanel.Controls.Add(VyvrtkyMenaCB);
            VyvrtkyEditPanel.Controls.Add(label75);
            VyvrtkyEditPanel.Controls.Add(VyvrtkyPoznTB);
            VyvrtkyEditPanel.Controls.Add(VyvrtkySaveButton);
            VyvrtkyEditPanel.BackColor = Color.FromArgb(224, 224, 224);
            VyvrtkyEditPanel.Location = new Point(0, 40);
            VyvrtkyEditPanel.Name = "VyvrtkyEditPanel";
            VyvrtkyEditPanel.Size = new Size(324, 238);
            // 
            // VyvrtkyAddButton
            // 
            VyvrtkyAddButton.Image = Properties.Resources.PlusWhite;
            VyvrtkyAddButton.Location = new Point(8, 8);
            VyvrtkyAddButton.Name = "VyvrtkyAddButton";
            VyvrtkyAddButton.Size = new Size(24, 24);
            VyvrtkyAddButton.SizeMode = PictureBoxSizeMode.Zoom;
            VyvrtkyAddButton.TabStop = false;
            VyvrtkyAddButton.Click += VyvrtkyAddButton_Click;
            VyvrtkyAddButton.MouseEnter += VyvrtkyAddButton_MouseEnter;
            VyvrtkyAddButton.MouseLeave += VyvrtkyAddButton_MouseLeave;
            // 
            // VyvrtkyEditButton
            // 
            VyvrtkyEditButton.Image = Properties.Resources.DotsWhite;
            VyvrtkyEditButton.Location = new Point(140, 8);
            VyvrtkyEditButton.Name = "VyvrtkyEditButton";
            VyvrtkyEditButton.Size = new Size(24, 24);
            VyvrtkyEditButton.SizeMode = PictureBoxSizeMode.Zoom;
            VyvrtkyEditButton.TabStop = false;
            VyvrtkyEditButton.Click += VyvrtkyEditButton_Click;
            VyvrtkyEditButton.MouseEnter += VyvrtkyEditButton_MouseEnter;
            VyvrtkyEditButton.MouseLeave += VyvrtkyEditButton_MouseLeave;
            // 
            // label76
            // 
            label76.AutoSize = true;
            label76.Location = new Point(36, 14);
            label76.Name = "label76";
            label76.Text = "nová položka";
            // 
            // label77
            // 
            label77.AutoSize = true;
            label77.Location = new Point(168, 14);
            label77.Name = "label77";
            label77.Text = "upravit položku";
            // 
            // VyvrtkyPanel
            // 
            VyvrtkyPanel.Controls.Add(VyvrtkyAddButton);
            VyvrtkyPanel.Controls.Add(VyvrtkyEditButton);
            VyvrtkyPanel.Controls.Add(VyvrtkyEditPanel);
            VyvrtkyPanel.Controls.Add(label76);
            VyvrtkyPanel.Controls.Add(label77);
            VyvrtkyPanel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            VyvrtkyPanel.Location = new Point(948, 101);
            VyvrtkyPanel.Name = "VyvrtkyPanel";
            VyvrtkyPanel.Size = new Size(324, 500);
            VyvrtkyPanel.Visible = false;
            // 
            // EnologieDataGridView
            // 
            EnologieDataGridView.AllowUserToAddRows = false;
            EnologieDataGridView.AllowUserToDeleteRows = false;
            EnologieDataGridView.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            EnologieDataGridView.BackgroundColor = Color.White;
            EnologieDataGridView.Location = new Point(4, 101);
            EnologieDataGridView.MultiSelect = false;
            EnologieDataGridView.Name = "EnologieDataGridView";
            EnologieDataGridView.ReadOnly = true;
            EnologieDataGridView.RowHeadersVisible = false;
            EnologieDataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            EnologieDataGridView.Size = new Size(938, 656);
            EnologieDataGridView.Visible = false;
            EnologieDataGridView.SelectionChanged += EnologieDataGridView_SelectionChanged;
            EnologieDataGridView.VisibleChanged += EnologieDataGridView_SelectionChanged;
            EnologieDataGridView.CellDoubleClick += EnologieDataGridView_CellDoubleClick;
            // 
            // label80
            // 
            label80.AutoSize = true;
            label80.Location = new Point(8, 11);
            label80.Name = "label80";
            label80.Text = "název";
            // 
            // EnologieNazevTB
            // 
            EnologieNazevTB.Location = new Point(100, 8);
            EnologieNazevTB.Name = "EnologieNazevTB";
            EnologieNazevTB.ReadOnly = true;
            EnologieNazevTB.Size = new Size(160, 20);
            // 
            // label68
            // 
            label68.AutoSize = true;
            label68.Location = new Point(8, 37);
            label68.Name = "label68";
            label68.Text = "kat. číslo";
            // 
            // EnologieKatCisloTB
            // 
            EnologieKatCisloTB.Location = new Point(100, 34);
            EnologieKatCisloTB.Name = "EnologieKatCisloTB";
            EnologieKatCisloTB.ReadOnly = true;
            EnologieKatCisloTB.Size = new Size(160, 20);
            // 
            // label69
            // 
            label69.AutoSize = true;
            label69.Location = new Point(8, 63);
            label69.Name = "label69";
            label69.Text = "jednotka";
            // 
            // EnologieJednotkaCB
            // 
            EnologieJednotkaCB.DisplayMember = "Text";
            EnologieJednotkaCB.DropDownStyle = ComboBoxStyle.DropDownList;
            EnologieJednotkaCB.Enabled = false;
            EnologieJednotkaCB.Location = new Point(100, 60);
            EnologieJednotkaCB.Name = "EnologieJednotkaCB";
            EnologieJednotkaCB.Size = new Size(160, 21);
            EnologieJednotkaCB.ValueMember = "Value";
            // 
            // label70
            // 
            label70.AutoSize = true;
            label70.Location = new Point(8, 89);
            label70.Name = "label70";
            label70.Text = "typ balení";
            // 
            // EnologieTypBaleniCB
            // 
            EnologieTypBaleniCB.DisplayMember = "Text";
            EnologieTypBaleniCB.DropDownStyle = ComboBoxStyle.DropDownList;
            EnologieTypBaleniCB.Enabled = false;
            EnologieTypBaleniCB.Location = new Point(100, 86);
            EnologieTypBaleniCB.Name = "EnologieTypBaleniCB";
            EnologieTypBaleniCB.Size = new Size(160, 21);
            EnologieTypBaleniCB.ValueMember = "Value";
            // 
            // label73
            // 
            label73.AutoSize = true;
            label73.Location = new Point(8, 115);
            label73.Name = "label73";
            label73.Text = "cena";
            // 
            // EnologieCenaNumericUpDown
            // 
            EnologieCenaNumericUpDown.DecimalPlaces = 2;
            EnologieCenaNumericUpDown.Location = new Point(100, 112);
            EnologieCenaNumericUpDown.Name = "EnologieCenaNumericUpDown";
            EnologieCenaNumericUpDown.ReadOnly = true;
            EnologieCenaNumericUpDown.Size = new Size(160, 20);
            EnologieCenaNumericUpDown.TextAlign = HorizontalAlignment.Right;
            EnologieCenaNumericUpDown.ThousandsSeparator = true;
            // 
            // label78
            // 
            label78.AutoSize = true;
            label78.Location = new Point(8, 141);
            label78.Name = "label78";
            label78.Text = "měna";
            // 
            // EnologieMenaCB
            // 
            EnologieMenaCB.DisplayMember = "Text";
            EnologieMenaCB.DropDownStyle = ComboBoxStyle.DropDownList;
            EnologieMenaCB.Enabled = false;
            EnologieMenaCB.Location = new Point(100, 138);
            EnologieMenaCB.Name = "EnologieMenaCB";
            EnologieMenaCB.Size = new Size(160, 21);
            EnologieMenaCB.ValueMember = "Value";
            // 
            // label79
            // 
            label79.AutoSize = true;
            label79.Location = new Point(8, 167);
            label79.Name = "label79";
            label79.Text = "poznámka";
            // 
            // EnologiePoznTB
            // 
            EnologiePoznTB.Location = new Point(100, 164);
            EnologiePoznTB.Name = "EnologiePoznTB";
            EnologiePoznTB.ReadOnly = true;
            EnologiePoznTB.Multiline = true;
            EnologiePoznTB.Size = new Size(200, 80);
            // 
            // EnologieSaveButton
            // 
            EnologieSaveButton.Location = new Point(186, 256);
            EnologieSaveButton.Name = "EnologieSaveButton";
            EnologieSaveButton.Size = new Size(114, 26);
            EnologieSaveButton.Text = "Uložit";
            EnologieSaveButton.UseVisualStyleBackColor = true;
            EnologieSaveButton.Visible = false;
            EnologieSaveButton.Click += EnologieSaveButton_Click;
            // 
            // EnologieEditPanel
            // 
            EnologieEditPanel.Controls.Add(label80);
            EnologieEditPanel.Controls.Add(EnologieNazevTB);
            EnologieEditPanel.Controls.Add(label68);
            EnologieEditPanel.Controls.Add(EnologieKatCisloTB);
            EnologieEditPanel.Controls.Add(label69);
            EnologieEditPanel.Controls.Add(EnologieJednotkaCB);
            EnologieEditPanel.Controls.Add(label70);
            EnologieEditPanel.Controls.Add(EnologieTypBaleniCB);
            EnologieEditPanel.Controls.Add(label73);
            EnologieEditPanel.Controls.Add(EnologieCenaNumericUpDown);
            EnologieEditPanel.Controls.Add(label78);
            EnologieEditPanel.Controls.Add(EnologieMenaCB);
            EnologieEditPanel.Controls.Add(label79);
            EnologieEditPanel.Controls.Add(EnologiePoznTB);
            EnologieEditPanel.Controls.Add(EnologieSaveButton);
            EnologieEditPanel.BackColor = Color.FromArgb(224, 224, 224);
            EnologieEditPanel.Location = new Point(0, 40);
            EnologieEditPanel.Name = "EnologieEditPanel";
            EnologieEditPanel.Size = new Size(324, 290);
            // 
            // EnologieAddButton
            // 
            EnologieAddButton.Image = Properties.Resources.PlusWhite;
            EnologieAddButton.Location = new Point(8, 8);
            EnologieAddButton.Name = "EnologieAddButton";
            EnologieAddButton.Size = new Size(24, 24);
            EnologieAddButton.SizeMode = PictureBoxSizeMode.Zoom;
            EnologieAddButton.TabStop = false;
            EnologieAddButton.Click += EnologieAddButton_Click;
            EnologieAddButton.MouseEnter += EnologieAddButton_MouseEnter;
            EnologieAddButton.MouseLeave += EnologieAddButton_MouseLeave;
            // 
            // EnologieEditButton
            // 
            EnologieEditButton.Image = Properties.Resources.DotsWhite;
            EnologieEditButton.Location = new Point(140, 8);
            EnologieEditButton.Name = "EnologieEditButton";
            EnologieEditButton.Size = new Size(24, 24);
            EnologieEditButton.SizeMode = PictureBoxSizeMode.Zoom;
            EnologieEditButton.TabStop = false;
            EnologieEditButton.Click += EnologieEditButton_Click;
            EnologieEditButton.MouseEnter += EnologieEditButton_MouseEnter;
            EnologieEditButton.MouseLeave += EnologieEditButton_MouseLeave;
            // 
            // EnologiePanel
            // 
            EnologiePanel.Controls.Add(EnologieAddButton);
            EnologiePanel.Controls.Add(EnologieEditButton);
            EnologiePanel.Controls.Add(EnologieEditPanel);
            EnologiePanel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            EnologiePanel.Location = new Point(948, 101);
            EnologiePanel.Name = "EnologiePanel";
            EnologiePanel.Size = new Size(324, 500);
            EnologiePanel.Visible = false;
            // 
            // OstatniDataGridView
            // 
            OstatniDataGridView.AllowUserToAddRows = false;
            OstatniDataGridView.AllowUserToDeleteRows = false;
            OstatniDataGridView.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            OstatniDataGridView.BackgroundColor = Color.White;
            OstatniDataGridView.Location = new Point(4, 101);
            OstatniDataGridView.MultiSelect = false;
            OstatniDataGridView.Name = "OstatniDataGridView";
            OstatniDataGridView.ReadOnly = true;
            OstatniDataGridView.RowHeadersVisible = false;
            OstatniDataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            OstatniDataGridView.Size = new Size(938, 656);
            OstatniDataGridView.Visible = false;
            OstatniDataGridView.SelectionChanged += OstatniDataGridView_SelectionChanged;
            OstatniDataGridView.VisibleChanged += OstatniDataGridView_SelectionChanged;
            OstatniDataGridView.CellDoubleClick += OstatniDataGridView_CellDoubleClick;
            // 
            // label81
            // 
            label81.AutoSize = true;
            label81.Location = new Point(8, 11);
            label81.Name = "label81";
            label81.Text = "název";
            // 
            // OstatniNazevTB
            // 
            OstatniNazevTB.Location = new Point(100, 8);
            OstatniNazevTB.Name = "OstatniNazevTB";
            OstatniNazevTB.ReadOnly = true;
            OstatniNazevTB.Size = new Size(160, 20);
            // 
            // label82
            // 
            label82.AutoSize = true;
            label82.Location = new Point(8, 37);
            label82.Name = "label82";
            label82.Text = "kat. číslo";
            // 
            // OstatniKatCisloTB
            // 
            OstatniKatCisloTB.Location = new Point(100, 34);
            OstatniKatCisloTB.Name = "OstatniKatCisloTB";
            OstatniKatCisloTB.ReadOnly = true;
            OstatniKatCisloTB.Size = new Size(160, 20);
            // 
            // label83
            // 
            label83.AutoSize = true;
            label83.Location = new Point(8, 63);
            label83.Name = "label83";
            label83.Text = "cena";
            // 
            // OstatniCenaNumericUpDown
            // 
            OstatniCenaNumericUpDown.DecimalPlaces = 2;
            OstatniCenaNumericUpDown.Location = new Point(100, 60);
            OstatniCenaNumericUpDown.Name = "OstatniCenaNumericUpDown";
            OstatniCenaNumericUpDown.ReadOnly = true;
            OstatniCenaNumericUpDown.Size = new Size(160, 20);
            OstatniCenaNumericUpDown.TextAlign = HorizontalAlignment.Right;
            OstatniCenaNumericUpDown.ThousandsSeparator = true;
            // 
            // label84
            // 
            label84.AutoSize = true;
            label84.Location = new Point(8, 89);
            label84.Name = "label84";
            label84.Text = "měna";
            // 
            // OstatniMenaCB
            // 
            OstatniMenaCB.DisplayMember = "Text";
            OstatniMenaCB.DropDownStyle = ComboBoxStyle.DropDownList;
            OstatniMenaCB.Enabled = false;
            OstatniMenaCB.Location = new Point(100, 86);
            OstatniMenaCB.Name = "OstatniMenaCB";
            OstatniMenaCB.Size = new Size(160, 21);
            OstatniMenaCB.ValueMember = "Value";
            // 
            // label85
            // 
            label85.AutoSize = true;
            label85.Location = new Point(8, 115);
            label85.Name = "label85";
            label85.Text = "poznámka";
            // 
            // OstatniPoznTB
            // 
            OstatniPoznTB.Location = new Point(100, 112);
            OstatniPoznTB.Name = "OstatniPoznTB";
            OstatniPoznTB.ReadOnly = true;
            OstatniPoznTB.Multiline = true;
            OstatniPoznTB.Size = new Size(200, 80);
            // 
            // OstatniSaveButton
            // 
            OstatniSaveButton.Location = new Point(186, 204);
            OstatniSaveButton.Name = "OstatniSaveButton";
            OstatniSaveButton.Size = new Size(114, 26);
            OstatniSaveButton.Text = "Uložit";
            OstatniSaveButton.UseVisualStyleBackColor = true;
            OstatniSaveButton.Visible = false;
            OstatniSaveButton.Click += OstatniSaveButton_Click;
            // 
            // OstatniEditPanel
            // 
            OstatniEditPanel.Controls.Add(label81);
            OstatniEditPanel.Controls.Add(OstatniNazevTB);
            OstatniEditPanel.Controls.Add(label82);
            OstatniEditPanel.Controls.Add(OstatniKatCisloTB);
            OstatniEditPanel.Controls.Add(label83);
            OstatniEditPanel.Controls.Add(OstatniCenaNumericUpDown);
            OstatniEditPanel.Controls.Add(label84);
            OstatniEditPanel.Controls.Add(OstatniMenaCB);
            OstatniEditPanel.Controls.Add(label85);
            OstatniEditPanel.Controls.Add(OstatniPoznTB);
            OstatniEditPanel.Controls.Add(OstatniSaveButton);
            OstatniEditPanel.BackColor = Color.FromArgb(224, 224, 224);
            OstatniEditPanel.Location = new Point(0, 40);
            OstatniEditPanel.Name = "OstatniEditPanel";
            OstatniEditPanel.Size = new Size(324, 238);
            // 
            // OstatniAddButton
            // 
            OstatniAddButton.Image = Properties.Resources.PlusWhite;
            OstatniAddButton.Location = new Point(8, 8);
            OstatniAddButton.Name = "OstatniAddButton";
            OstatniAddButton.Size = new Size(24, 24);
            OstatniAddButton.SizeMode = PictureBoxSizeMode.Zoom;
            OstatniAddButton.TabStop = false;
            OstatniAddButton.Click += OstatniAddButton_Click;
            OstatniAddButton.MouseEnter += OstatniAddButton_MouseEnter;
            OstatniAddButton.MouseLeave += OstatniAddButton_MouseLeave;
            // 
            // OstatniEditButton
            // 
            OstatniEditButton.Image = Properties.Resources.DotsWhite;
            OstatniEditButton.Location = new Point(140, 8);
            OstatniEditButton.Name = "OstatniEditButton";
            OstatniEditButton.Size = new Size(24, 24);
            OstatniEditButton.SizeMode = PictureBoxSizeMode.Zoom;
            OstatniEditButton.TabStop = false;
            OstatniEditButton.Click += OstatniEditButton_Click;
            OstatniEditButton.MouseEnter += OstatniEditButton_MouseEnter;
            OstatniEditButton.MouseLeave += OstatniEditButton_MouseLeave;
            // 
            // OstatniPanel
            // 
            OstatniPanel.Controls.Add(OstatniAddButton);
            OstatniPanel.Controls.Add(OstatniEditButton);
            OstatniPanel.Controls.Add(OstatniEditPanel);
            OstatniPanel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            OstatniPanel.Location = new Point(948, 101);
            OstatniPanel.Name = "OstatniPanel";
            OstatniPanel.Size = new Size(324, 500);
            OstatniPanel.Visible = false;
            // 
            // frmCatalogSP
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(224, 224, 224);
            ClientSize = new Size(1284, 761);
            Controls.Add(menuStrip1);
            Controls.Add(panel2);
            Controls.Add(panel1);
            Controls.Add(ZatkyDataGridView);
            Controls.Add(ZatkyPanel);
            Controls.Add(KonZatkyDataGridView);
            Controls.Add(KonZatkyPanel);
            Controls.Add(BarTopZatkyDataGridView);
            Controls.Add(BarTopZatkyPanel);
            Controls.Add(KapsleDataGridView);
            Controls.Add(KapslePanel);
            Controls.Add(SroubUzaveryDataGridView);
            Controls.Add(SroubUzaveryPanel);
            Controls.Add(VyvrtkyDataGridView);
            Controls.Add(VyvrtkyPanel);
            Controls.Add(EnologieDataGridView);
            Controls.Add(EnologiePanel);
            Controls.Add(OstatniDataGridView);
            Controls.Add(OstatniPanel);
            MainMenuStrip = menuStrip1;
            MinimumSize = new Size(1300, 800);
            Name = "frmCatalogSP";
            Text = "Katalog";
            Load += frmCatalogSP_Load;
            menuStrip1.ResumeLayout(false);
            menuStrip1.PerformLayout();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            ((ISupportInitialize)ZatkyButton).EndInit();
            ((ISupportInitialize)KonZatkyButton).EndInit();
            ((ISupportInitialize)BarTopZatkyButton).EndInit();
            ((ISupportInitialize)KapsleButton).EndInit();
            ((ISupportInitialize)SroubUzaveryButton).EndInit();
            ((ISupportInitialize)VyvrtkyButton).EndInit();
            ((ISupportInitialize)EnologieButton).EndInit();
            ((ISupportInitialize)OstatniButton).EndInit();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ((ISupportInitialize)ClearFiltersButton).EndInit();
            ((ISupportInitialize)RefreshButton).EndInit();
            ((ISupportInitialize)ZatkyDataGridView).EndInit();
            ZatkyPanel.ResumeLayout(false);
            ZatkyPanel.PerformLayout();
            ZatkyEditPanel.ResumeLayout(false);
            ZatkyEditPanel.PerformLayout();
            ((ISupportInitialize)ZatkyCenaNumericUpDown).EndInit();
            ((ISupportInitialize)ZatkyAddButton).EndInit();
            ((ISupportInitialize)ZatkyEditButton).EndInit();
            ((ISupportInitialize)KonZatkyDataGridView).EndInit();
            KonZatkyPanel.ResumeLayout(false);
            KonZatkyPanel.PerformLayout();
            KonZatkyEditPanel.ResumeLayout(false);
            KonZatkyEditPanel.PerformLayout();
            ((ISupportInitialize)KonZatkyCenaNumericUpDown).EndInit();
            ((ISupportInitialize)KonZatkyAddButton).EndInit();
            ((ISupportInitialize)KonZatkyEditButton).EndInit();
            ((ISupportInitialize)BarTopZatkyDataGridView).EndInit();
            BarTopZatkyPanel.ResumeLayout(false);
            BarTopZatkyPanel.PerformLayout();
            BarTopZatkyEditPanel.ResumeLayout(false);
            BarTopZatkyEditPanel.PerformLayout();
            ((ISupportInitialize)BarTopZatkyCenaNumericUpDown).EndInit();
            ((ISupportInitialize)BarTopZatkyAddButton).EndInit();
            ((ISupportInitialize)BarTopZatkyEditButton).EndInit();
            ((ISupportInitialize)KapsleDataGridView).EndInit();
            KapslePanel.ResumeLayout(false);
            KapslePanel.PerformLayout();
            KapsleEditPanel.ResumeLayout(false);
            KapsleEditPanel.PerformLayout();
            ((ISupportInitialize)KapsleCenaNumericUpDown).EndInit();
            ((ISupportInitialize)KapsleAddButton).EndInit();
            ((ISupportInitialize)KapsleEditButton).EndInit();
            ((ISupportInitialize)SroubUzaveryDataGridView).EndInit();
            SroubUzaveryPanel.ResumeLayout(false);
            SroubUzaveryPanel.PerformLayout();
            SroubUzaveryEditPanel.ResumeLayout(false);
            SroubUzaveryEditPanel.PerformLayout();
            ((ISupportInitialize)SroubUzaveryCenaNumericUpDown).EndInit();
            ((ISupportInitialize)SroubUzaveryAddButton).EndInit();
            ((ISupportInitialize)SroubUzaveryEditButton).EndInit();
            ((ISupportInitialize)VyvrtkyDataGridView).EndInit();
            VyvrtkyPanel.ResumeLayout(false);
            VyvrtkyPanel.PerformLayout();
            VyvrtkyEditPanel.ResumeLayout(false);
            VyvrtkyEditPanel.PerformLayout();
            ((ISupportInitialize)VyvrtkyCenaNumericUpDown).EndInit();
            ((ISupportInitialize)VyvrtkyAddButton).EndInit();
            ((ISupportInitialize)VyvrtkyEditButton).EndInit();
            ((ISupportInitialize)EnologieDataGridView).EndInit();
            EnologiePanel.ResumeLayout(false);
            EnologiePanel.PerformLayout();
            EnologieEditPanel.ResumeLayout(false);
            EnologieEditPanel.PerformLayout();
            ((ISupportInitialize)EnologieCenaNumericUpDown).EndInit();
            ((ISupportInitialize)EnologieAddButton).EndInit();
            ((ISupportInitialize)EnologieEditButton).EndInit();
            ((ISupportInitialize)OstatniDataGridView).EndInit();
            OstatniPanel.ResumeLayout(false);
            OstatniPanel.PerformLayout();
            OstatniEditPanel.ResumeLayout(false);
            OstatniEditPanel.PerformLayout();
            ((ISupportInitialize)OstatniCenaNumericUpDown).EndInit();
            ((ISupportInitialize)OstatniAddButton).EndInit();
            ((ISupportInitialize)OstatniEditButton).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
