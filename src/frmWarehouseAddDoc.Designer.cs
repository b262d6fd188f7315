using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace QuabeTec
{
    public partial class frmWarehouseAddDoc : Form
    {
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle15 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle16 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle17 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle18 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle19 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle20 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle21 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle22 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle23 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle24 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle25 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle26 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle27 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmWarehouseAddDoc));
            panel1 = new Panel();
            TabLabel = new Label();
            label86 = new Label();
            SearchTB = new TextBox();
            CatalogZatkyDataGridView = new DataGridView();
            EditPanel = new Panel();
            label6 = new Label();
            KurzValueNumericUpDown = new NumericUpDown();
            CurrentEURValueLabel = new Label();
            CustomCurrencyCB = new ComboBox();
            CustomPriceNumericUpDown = new NumericUpDown();
            QuantityNumericUpDown = new NumericUpDown();
            label4 = new Label();
            ConfirmQuantityButton = new Button();
            SummaryPanel = new Panel();
            label1 = new Label();
            ConfirmButton = new Button();
            PoznTB = new TextBox();
            PriceTotalLabel = new Label();
            panel7 = new Panel();
            label9 = new Label();
            panel5 = new Panel();
            PriceCZKLabel = new Label();
            label5 = new Label();
            TotalQuantityLabel = new Label();
            panel3 = new Panel();
            label3 = new Label();
            panel4 = new Panel();
            label2 = new Label();
            CatalogKonZatkyDataGridView = new DataGridView();
            CatalogBarTopZatkyDataGridView = new DataGridView();
            CatalogKapsleDataGridView = new DataGridView();
            CatalogSroubUzaveryDataGridView = new DataGridView();
            CatalogVyvrtkyDataGridView = new DataGridView();
            CatalogEnologieDataGridView = new DataGridView();
            CatalogOstatniDataGridView = new DataGridView();
            AddToDocDataGridView = new DataGridView();
            panel2 = new Panel();
            OstatniEditPanel = new Panel();
            DescCenaTB = new TextBox();
            DescNazevTB = new TextBox();
            DescKatCisloTB = new TextBox();
            DescMenaCB = new ComboBox();
            DescPoznTB = new TextBox();
            label81 = new Label();
            label82 = new Label();
            label83 = new Label();
            label84 = new Label();
            ZatkyButton = new PictureBox();
            OstatniButton = new PictureBox();
            ClearFiltersButton = new PictureBox();
            RefreshButton = new PictureBox();
            EnologieButton = new PictureBox();
            KonZatkyButton = new PictureBox();
            VyvrtkyButton = new PictureBox();
            BarTopZatkyButton = new PictureBox();
            SroubUzaveryButton = new PictureBox();
            KapsleButton = new PictureBox();
            panel1.SuspendLayout();
            ((ISupportInitialize)CatalogZatkyDataGridView).BeginInit();
            EditPanel.SuspendLayout();
            ((ISupportInitialize)KurzValueNumericUpDown).BeginInit();
            ((ISupportInitialize)CustomPriceNumericUpDown).BeginInit();
            ((ISupportInitialize)QuantityNumericUpDown).BeginInit();
            SummaryPanel.SuspendLayout();
            ((ISupportInitialize)CatalogKonZatkyDataGridView).BeginInit();
            ((ISupportInitialize)CatalogBarTopZatkyDataGridView).BeginInit();
            ((ISupportInitialize)CatalogKapsleDataGridView).BeginInit();
            ((ISupportInitialize)CatalogSroubUzaveryDataGridView).BeginInit();
            ((ISupportInitialize)CatalogVyvrtkyDataGridView).BeginInit();
            ((ISupportInitialize)CatalogEnologieDataGridView).BeginInit();
            ((ISupportInitialize)CatalogOstatniDataGridView).BeginInit();
            ((ISupportInitialize)AddToDocDataGridView).BeginInit();
            panel2.SuspendLayout();
            OstatniEditPanel.SuspendLayout();
            ((ISupportInitialize)ZatkyButton).BeginInit();
            ((ISupportInitialize)OstatniButton).BeginInit();
            ((ISupportInitialize)ClearFiltersButton).BeginInit();
            ((ISupportInitialize)RefreshButton).BeginInit();
            ((ISupportInitialize)EnologieButton).BeginInit();
            ((ISupportInitialize)KonZatkyButton).BeginInit();
            ((ISupportInitialize)VyvrtkyButton).BeginInit();
            ((ISupportInitialize)BarTopZatkyButton).BeginInit();
            ((ISupportInitialize)SroubUzaveryButton).BeginInit();
            ((ISupportInitialize)KapsleButton).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            panel1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            panel1.BackColor = Color.FromArgb(190, 187, 180);
            panel1.Controls.Add(TabLabel);
            panel1.Controls.Add(ClearFiltersButton);
            panel1.Controls.Add(label86);
            panel1.Controls.Add(RefreshButton);
            panel1.Controls.Add(SearchTB);
            panel1.Location = new Point(0, 41);
            panel1.Name = "panel1";
            panel1.Size = new Size(1294, 35);
            panel1.TabIndex = 1;
            // 
            // TabLabel
            // 
            TabLabel.AutoSize = true;
            TabLabel.Font = new Font("Microsoft Sans Serif", 15.75F, FontStyle.Bold, GraphicsUnit.Point, 238);
            TabLabel.ForeColor = Color.FromArgb(255, 125, 0);
            TabLabel.Location = new Point(73, 5);
            TabLabel.Name = "TabLabel";
            TabLabel.Size = new Size(90, 25);
            TabLabel.TabIndex = 3;
            TabLabel.Text = "> Zátky";
            // 
            // label86
            // 
            label86.AutoSize = true;
            label86.Font = new Font("Microsoft Sans Serif", 15.75F, FontStyle.Bold, GraphicsUnit.Point, 238);
            label86.ForeColor = Color.FromArgb(119, 119, 119);
            label86.Location = new Point(5, 5);
            label86.Name = "label86";
            label86.Size = new Size(71, 25);
            label86.TabIndex = 2;
            label86.Text = "Sklad";
            // 
            // SearchTB
            // 
            SearchTB.Location = new Point(315, 8);
            SearchTB.Name = "SearchTB";
            SearchTB.Size = new Size(255, 20);
            SearchTB.TabIndex = 1;
            // 
            // CatalogZatkyDataGridView
            // 
            CatalogZatkyDataGridView.AllowUserToAddRows = false;
            CatalogZatkyDataGridView.AllowUserToDeleteRows = false;
            CatalogZatkyDataGridView.AllowUserToOrderColumns = true;
            CatalogZatkyDataGridView.AllowUserToResizeRows = false;
            CatalogZatkyDataGridView.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            CatalogZatkyDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle.BackColor = Color.Silver;
            dataGridViewCellStyle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            dataGridViewCellStyle.ForeColor = SystemColors.InfoText;
            dataGridViewCellStyle.SelectionBackColor = SystemColors.AppWorkspace;
            dataGridViewCellStyle.SelectionForeColor = SystemColors.InfoText;
            dataGridViewCellStyle.WrapMode = DataGridViewTriState.False;
            CatalogZatkyDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle;
            CatalogZatkyDataGridView.ColumnHeadersHeight = 18;
            CatalogZatkyDataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = Color.FromArgb(255, 197, 130);
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            CatalogZatkyDataGridView.DefaultCellStyle = dataGridViewCellStyle2;
            CatalogZatkyDataGridView.EnableHeadersVisualStyles = false;
            CatalogZatkyDataGridView.Location = new Point(4, 82);
            CatalogZatkyDataGridView.Name = "CatalogZatkyDataGridView";
            CatalogZatkyDataGridView.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Control;
            dataGridViewCellStyle3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.MenuHighlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            CatalogZatkyDataGridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            CatalogZatkyDataGridView.RowHeadersVisible = false;
            CatalogZatkyDataGridView.RowTemplate.Height = 18;
            CatalogZatkyDataGridView.RowTemplate.Resizable = DataGridViewTriState.False;
            CatalogZatkyDataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            CatalogZatkyDataGridView.Size = new Size(938, 323);
            CatalogZatkyDataGridView.TabIndex = 81;
            CatalogZatkyDataGridView.SelectionChanged += CatalogZatkyDataGridView_SelectionChanged;
            // 
            // EditPanel
            // 
            EditPanel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            EditPanel.BackColor = Color.FromArgb(192, 255, 192);
            EditPanel.Controls.Add(label6);
            EditPanel.Controls.Add(KurzValueNumericUpDown);
            EditPanel.Controls.Add(CurrentEURValueLabel);
            EditPanel.Controls.Add(CustomCurrencyCB);
            EditPanel.Controls.Add(CustomPriceNumericUpDown);
            EditPanel.Controls.Add(QuantityNumericUpDown);
            EditPanel.Controls.Add(label4);
            EditPanel.Controls.Add(ConfirmQuantityButton);
            EditPanel.Location = new Point(948, 265);
            EditPanel.Name = "EditPanel";
            EditPanel.Size = new Size(324, 140);
            EditPanel.TabIndex = 3;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new Point(49, 38);
            label6.Name = "label6";
            label6.Size = new Size(48, 13);
            label6.TabIndex = 82;
            label6.Text = "Cena/ks";
            // 
            // KurzValueNumericUpDown
            // 
            KurzValueNumericUpDown.BackColor = Color.White;
            KurzValueNumericUpDown.DecimalPlaces = 2;
            KurzValueNumericUpDown.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 238);
            KurzValueNumericUpDown.Location = new Point(257, 61);
            KurzValueNumericUpDown.Maximum = new decimal(new int[] { 50, 0, 0, 0 });
            KurzValueNumericUpDown.Minimum = new decimal(new int[] { 20, 0, 0, 0 });
            KurzValueNumericUpDown.Name = "KurzValueNumericUpDown";
            KurzValueNumericUpDown.Size = new Size(63, 21);
            KurzValueNumericUpDown.TabIndex = 81;
            KurzValueNumericUpDown.TextAlign = HorizontalAlignment.Right;
            KurzValueNumericUpDown.ThousandsSeparator = true;
            KurzValueNumericUpDown.UpDownAlign = LeftRightAlignment.Left;
            KurzValueNumericUpDown.Value = new decimal(new int[] { 20, 0, 0, 0 });
            KurzValueNumericUpDown.Visible = false;
            // 
            // CurrentEURValueLabel
            // 
            CurrentEURValueLabel.AutoSize = true;
            CurrentEURValueLabel.Location = new Point(221, 65);
            CurrentEURValueLabel.Name = "CurrentEURValueLabel";
            CurrentEURValueLabel.Size = new Size(28, 13);
            CurrentEURValueLabel.TabIndex = 80;
            CurrentEURValueLabel.Text = "Kurz";
            CurrentEURValueLabel.Visible = false;
            // 
            // CustomCurrencyCB
            // 
            CustomCurrencyCB.BackColor = Color.FromArgb(224, 224, 224);
            CustomCurrencyCB.DisplayMember = "Text";
            CustomCurrencyCB.DropDownStyle = ComboBoxStyle.DropDownList;
            CustomCurrencyCB.FormattingEnabled = true;
            CustomCurrencyCB.Location = new Point(257, 34);
            CustomCurrencyCB.Name = "CustomCurrencyCB";
            CustomCurrencyCB.Size = new Size(64, 21);
            CustomCurrencyCB.TabIndex = 77;
            CustomCurrencyCB.ValueMember = "Value";
            CustomCurrencyCB.SelectedValueChanged += CustomCurrencyComboBox_SelectedValueChanged;
            // 
            // CustomPriceNumericUpDown
            // 
            CustomPriceNumericUpDown.BackColor = Color.White;
            CustomPriceNumericUpDown.DecimalPlaces = 2;
            CustomPriceNumericUpDown.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 238);
            CustomPriceNumericUpDown.Increment = new decimal(new int[] { 100, 0, 0, 0 });
            CustomPriceNumericUpDown.Location = new Point(106, 34);
            CustomPriceNumericUpDown.Maximum = new decimal(new int[] { 1000000000, 0, 0, 0 });
            CustomPriceNumericUpDown.Name = "CustomPriceNumericUpDown";
            CustomPriceNumericUpDown.Size = new Size(145, 21);
            CustomPriceNumericUpDown.TabIndex = 79;
            CustomPriceNumericUpDown.TextAlign = HorizontalAlignment.Right;
            CustomPriceNumericUpDown.ThousandsSeparator = true;
            CustomPriceNumericUpDown.UpDownAlign = LeftRightAlignment.Left;
            // 
            // QuantityNumericUpDown
            // 
            QuantityNumericUpDown.BackColor = Color.White;
            QuantityNumericUpDown.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 238);
            QuantityNumericUpDown.Increment = new decimal(new int[] { 10, 0, 0, 0 });
            QuantityNumericUpDown.Location = new Point(106, 7);
            QuantityNumericUpDown.Maximum = new decimal(new int[] { 1000000000, 0, 0, 0 });
            QuantityNumericUpDown.Name = "QuantityNumericUpDown";
            QuantityNumericUpDown.Size = new Size(215, 21);
            QuantityNumericUpDown.TabIndex = 70;
            QuantityNumericUpDown.ThousandsSeparator = true;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new Point(48, 11);
            label4.Name = "label4";
            label4.Size = new Size(49, 13);
            label4.TabIndex = 2;
            label4.Text = "Počet ks";
            // 
            // ConfirmQuantityButton
            // 
            ConfirmQuantityButton.Location = new Point(3, 106);
            ConfirmQuantityButton.Name = "ConfirmQuantityButton";
            ConfirmQuantityButton.Size = new Size(318, 31);
            ConfirmQuantityButton.TabIndex = 1;
            ConfirmQuantityButton.Text = "Vložit položky";
            ConfirmQuantityButton.UseVisualStyleBackColor = true;
            ConfirmQuantityButton.Click += ConfirmQuantityButton_Click;
            // 
            // SummaryPanel
            // 
            SummaryPanel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            SummaryPanel.BackColor = Color.FromArgb(224, 224, 224);
            SummaryPanel.Controls.Add(label1);
            SummaryPanel.Controls.Add(ConfirmButton);
            SummaryPanel.Controls.Add(PoznTB);
            SummaryPanel.Controls.Add(PriceTotalLabel);
            SummaryPanel.Controls.Add(panel7);
            SummaryPanel.Controls.Add(label9);
            SummaryPanel.Controls.Add(panel5);
            SummaryPanel.Controls.Add(PriceCZKLabel);
            SummaryPanel.Controls.Add(label5);
            SummaryPanel.Controls.Add(TotalQuantityLabel);
            SummaryPanel.Controls.Add(panel3);
            SummaryPanel.Controls.Add(label3);
            SummaryPanel.Controls.Add(panel4);
            SummaryPanel.Controls.Add(label2);
            SummaryPanel.Location = new Point(948, 411);
            SummaryPanel.Name = "SummaryPanel";
            SummaryPanel.Size = new Size(324, 338);
            SummaryPanel.TabIndex = 4;
            // 
            // label1
            // 
            label1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            label1.AutoSize = true;
            label1.Location = new Point(3, 247);
            label1.Name = "label1";
            label1.Size = new Size(60, 13);
            label1.TabIndex = 72;
            label1.Text = "Poznámka:";
            // 
            // ConfirmButton
            // 
            ConfirmButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            ConfirmButton.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 238);
            ConfirmButton.Location = new Point(6, 305);
            ConfirmButton.Name = "ConfirmButton";
            ConfirmButton.Size = new Size(311, 30);
            ConfirmButton.TabIndex = 3;
            ConfirmButton.Text = "Potvrdit";
            ConfirmButton.UseVisualStyleBackColor = true;
            ConfirmButton.Click += ConfirmButton_Click;
            // 
            // PoznTB
            // 
            PoznTB.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            PoznTB.Location = new Point(69, 244);
            PoznTB.Multiline = true;
            PoznTB.Name = "PoznTB";
            PoznTB.Size = new Size(248, 55);
            PoznTB.TabIndex = 71;
            // 
            // PriceTotalLabel
            // 
            PriceTotalLabel.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 238);
            PriceTotalLabel.ForeColor = Color.FromArgb(192, 0, 0);
            PriceTotalLabel.Location = new Point(153, 70);
            PriceTotalLabel.Name = "PriceTotalLabel";
            PriceTotalLabel.Size = new Size(164, 15);
            PriceTotalLabel.TabIndex = 9;
            PriceTotalLabel.Text = "0,000";
            PriceTotalLabel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // panel7
            // 
            panel7.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            panel7.BackColor = Color.FromArgb(192, 0, 0);
            panel7.Location = new Point(6, 88);
            panel7.Name = "panel7";
            panel7.Size = new Size(311, 2);
            panel7.TabIndex = 2;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold);
            label9.ForeColor = Color.FromArgb(192, 0, 0);
            label9.Location = new Point(3, 70);
            label9.Name = "label9";
            label9.Size = new Size(143, 15);
            label9.TabIndex = 8;
            label9.Text = "celkem přepočet CZK";
            // 
            // panel5
            // 
            panel5.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            panel5.BackColor = Color.FromArgb(64, 64, 64);
            panel5.Location = new Point(62, 66);
            panel5.Name = "panel5";
            panel5.Size = new Size(255, 1);
            panel5.TabIndex = 3;
            // 
            // PriceCZKLabel
            // 
            PriceCZKLabel.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 238);
            PriceCZKLabel.ForeColor = Color.FromArgb(64, 64, 64);
            PriceCZKLabel.Location = new Point(153, 48);
            PriceCZKLabel.Name = "PriceCZKLabel";
            PriceCZKLabel.Size = new Size(164, 15);
            PriceCZKLabel.TabIndex = 5;
            PriceCZKLabel.Text = "0,000";
            PriceCZKLabel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 238);
            label5.ForeColor = Color.FromArgb(64, 64, 64);
            label5.Location = new Point(66, 48);
            label5.Name = "label5";
            label5.Size = new Size(81, 15);
            label5.TabIndex = 4;
            label5.Text = "celkem v CZK";
            // 
            // TotalQuantityLabel
            // 
            TotalQuantityLabel.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 238);
            TotalQuantityLabel.ForeColor = Color.FromArgb(64, 64, 64);
            TotalQuantityLabel.Location = new Point(153, 26);
            TotalQuantityLabel.Name = "TotalQuantityLabel";
            TotalQuantityLabel.Size = new Size(164, 15);
            TotalQuantityLabel.TabIndex = 3;
            TotalQuantityLabel.Text = "0";
            TotalQuantityLabel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // panel3
            // 
            panel3.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            panel3.BackColor = Color.FromArgb(64, 64, 64);
            panel3.Location = new Point(62, 44);
            panel3.Name = "panel3";
            panel3.Size = new Size(255, 1);
            panel3.TabIndex = 2;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 238);
            label3.ForeColor = Color.FromArgb(64, 64, 64);
            label3.Location = new Point(71, 26);
            label3.Name = "label3";
            label3.Size = new Size(76, 15);
            label3.TabIndex = 2;
            label3.Text = "kusů celkem";
            // 
            // panel4
            // 
            panel4.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            panel4.BackColor = Color.FromArgb(64, 64, 64);
            panel4.Location = new Point(6, 21);
            panel4.Name = "panel4";
            panel4.Size = new Size(311, 2);
            panel4.TabIndex = 1;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 238);
            label2.ForeColor = Color.FromArgb(64, 64, 64);
            label2.Location = new Point(3, 3);
            label2.Name = "label2";
            label2.Size = new Size(106, 15);
            label2.TabIndex = 0;
            label2.Text = "souhrn dokladu";
            // 
            // CatalogKonZatkyDataGridView
            // 
            CatalogKonZatkyDataGridView.AllowUserToAddRows = false;
            CatalogKonZatkyDataGridView.AllowUserToDeleteRows = false;
            CatalogKonZatkyDataGridView.AllowUserToOrderColumns = true;
            CatalogKonZatkyDataGridView.AllowUserToResizeRows = false;
            CatalogKonZatkyDataGridView.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            CatalogKonZatkyDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = Color.Silver;
            dataGridViewCellStyle4.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            dataGridViewCellStyle4.ForeColor = SystemColors.InfoText;
            dataGridViewCellStyle4.SelectionBackColor = SystemColors.AppWorkspace;
            dataGridViewCellStyle4.SelectionForeColor = SystemColors.InfoText;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.False;
            CatalogKonZatkyDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            CatalogKonZatkyDataGridView.ColumnHeadersHeight = 18;
            CatalogKonZatkyDataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = SystemColors.Window;
            dataGridViewCellStyle5.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            dataGridViewCellStyle5.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = Color.FromArgb(255, 197, 130);
            dataGridViewCellStyle5.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle5.WrapMode = DataGridViewTriState.False;
            CatalogKonZatkyDataGridView.DefaultCellStyle = dataGridViewCellStyle5;
            CatalogKonZatkyDataGridView.EnableHeadersVisualStyles = false;
            CatalogKonZatkyDataGridView.Location = new Point(4, 82);
            CatalogKonZatkyDataGridView.Name = "CatalogKonZatkyDataGridView";
            CatalogKonZatkyDataGridView.ReadOnly = true;
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = SystemColors.Control;
            dataGridViewCellStyle6.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            dataGridViewCellStyle6.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = SystemColors.MenuHighlight;
            dataGridViewCellStyle6.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = DataGridViewTriState.True;
            CatalogKonZatkyDataGridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            CatalogKonZatkyDataGridView.RowHeadersVisible = false;
            CatalogKonZatkyDataGridView.RowTemplate.Height = 18;
            CatalogKonZatkyDataGridView.RowTemplate.Resizable = DataGridViewTriState.False;
            CatalogKonZatkyDataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            CatalogKonZatkyDataGridView.Size = new Size(938, 323);
            CatalogKonZatkyDataGridView.TabIndex = 83;
            CatalogKonZatkyDataGridView.Visible = false;
            CatalogKonZatkyDataGridView.SelectionChanged += CatalogKonZatkyDataGridView_SelectionChanged;
            // 
            // CatalogBarTopZatkyDataGridView
            // 
            CatalogBarTopZatkyDataGridView.AllowUserToAddRows = false;
            CatalogBarTopZatkyDataGridView.AllowUserToDeleteRows = false;
            CatalogBarTopZatkyDataGridView.AllowUserToOrderColumns = true;
            CatalogBarTopZatkyDataGridView.AllowUserToResizeRows = false;
            CatalogBarTopZatkyDataGridView.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            CatalogBarTopZatkyDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = Color.Silver;
            dataGridViewCellStyle7.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            dataGridViewCellStyle7.ForeColor = SystemColors.InfoText;
            dataGridViewCellStyle7.SelectionBackColor = SystemColors.AppWorkspace;
            dataGridViewCellStyle7.SelectionForeColor = SystemColors.InfoText;
            dataGridViewCellStyle7.WrapMode = DataGridViewTriState.False;
            CatalogBarTopZatkyDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            CatalogBarTopZatkyDataGridView.ColumnHeadersHeight = 18;
            CatalogBarTopZatkyDataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = SystemColors.Window;
            dataGridViewCellStyle8.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            dataGridViewCellStyle8.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = Color.FromArgb(255, 197, 130);
            dataGridViewCellStyle8.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle8.WrapMode = DataGridViewTriState.False;
            CatalogBarTopZatkyDataGridView.DefaultCellStyle = dataGridViewCellStyle8;
            CatalogBarTopZatkyDataGridView.EnableHeadersVisualStyles = false;
            CatalogBarTopZatkyDataGridView.Location = new Point(4, 82);
            CatalogBarTopZatkyDataGridView.Name = "CatalogBarTopZatkyDataGridView";
            CatalogBarTopZatkyDataGridView.ReadOnly = true;
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = SystemColors.Control;
            dataGridViewCellStyle9.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            dataGridViewCellStyle9.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = SystemColors.MenuHighlight;
            dataGridViewCellStyle9.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = DataGridViewTriState.True;
            CatalogBarTopZatkyDataGridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            CatalogBarTopZatkyDataGridView.RowHeadersVisible = false;
            CatalogBarTopZatkyDataGridView.RowTemplate.Height = 18;
            CatalogBarTopZatkyDataGridView.RowTemplate.Resizable = DataGridViewTriState.False;
            CatalogBarTopZatkyDataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            CatalogBarTopZatkyDataGridView.Size = new Size(938, 323);
            CatalogBarTopZatkyDataGridView.TabIndex = 84;
            CatalogBarTopZatkyDataGridView.Visible = false;
            CatalogBarTopZatkyDataGridView.SelectionChanged += CatalogBarTopZatkyDataGridView_SelectionChanged;
            // 
            // CatalogKapsleDataGridView
            // 
            CatalogKapsleDataGridView.AllowUserToAddRows = false;
            CatalogKapsleDataGridView.AllowUserToDeleteRows = false;
            CatalogKapsleDataGridView.AllowUserToOrderColumns = true;
            CatalogKapsleDataGridView.AllowUserToResizeRows = false;
            CatalogKapsleDataGridView.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            CatalogKapsleDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = Color.Silver;
            dataGridViewCellStyle10.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            dataGridViewCellStyle10.ForeColor = SystemColors.InfoText;
            dataGridViewCellStyle10.SelectionBackColor = SystemColors.AppWorkspace;
            dataGridViewCellStyle10.SelectionForeColor = SystemColors.InfoText;
            dataGridViewCellStyle10.WrapMode = DataGridViewTriState.False;
            CatalogKapsleDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            CatalogKapsleDataGridView.ColumnHeadersHeight = 18;
            CatalogKapsleDataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = SystemColors.Window;
            dataGridViewCellStyle11.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            dataGridViewCellStyle11.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle11.SelectionBackColor = Color.FromArgb(255, 197, 130);
            dataGridViewCellStyle11.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle11.WrapMode = DataGridViewTriState.False;
            CatalogKapsleDataGridView.DefaultCellStyle = dataGridViewCellStyle11;
            CatalogKapsleDataGridView.EnableHeadersVisualStyles = false;
            CatalogKapsleDataGridView.Location = new Point(4, 82);
            CatalogKapsleDataGridView.Name = "CatalogKapsleDataGridView";
            CatalogKapsleDataGridView.ReadOnly = true;
            dataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = SystemColors.Control;
            dataGridViewCellStyle12.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            dataGridViewCellStyle12.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle12.SelectionBackColor = SystemColors.MenuHighlight;
            dataGridViewCellStyle12.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = DataGridViewTriState.True;
            CatalogKapsleDataGridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle12;
            CatalogKapsleDataGridView.RowHeadersVisible = false;
            CatalogKapsleDataGridView.RowTemplate.Height = 18;
            CatalogKapsleDataGridView.RowTemplate.Resizable = DataGridViewTriState.False;
            CatalogKapsleDataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            CatalogKapsleDataGridView.Size = new Size(938, 323);
            CatalogKapsleDataGridView.TabIndex = 85;
            CatalogKapsleDataGridView.Visible = false;
            CatalogKapsleDataGridView.SelectionChanged += CatalogKapsleDataGridView_SelectionChanged;
            // 
            // CatalogSroubUzaveryDataGridView
            // 
            CatalogSroubUzaveryDataGridView.AllowUserToAddRows = false;
            CatalogSroubUzaveryDataGridView.AllowUserToDeleteRows = false;
            CatalogSroubUzaveryDataGridView.AllowUserToOrderColumns = true;
            CatalogSroubUzaveryDataGridView.AllowUserToResizeRows = false;
            CatalogSroubUzaveryDataGridView.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            CatalogSroubUzaveryDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle13.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = Color.Silver;
            dataGridViewCellStyle13.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            dataGridViewCellStyle13.ForeColor = SystemColors.InfoText;
            dataGridViewCellStyle13.SelectionBackColor = SystemColors.AppWorkspace;
            dataGridViewCellStyle13.SelectionForeColor = SystemColors.InfoText;
            dataGridViewCellStyle13.WrapMode = DataGridViewTriState.False;
            CatalogSroubUzaveryDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle13;
            CatalogSroubUzaveryDataGridView.ColumnHeadersHeight = 18;
            CatalogSroubUzaveryDataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle14.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = SystemColors.Window;
            dataGridViewCellStyle14.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            dataGridViewCellStyle14.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle14.SelectionBackColor = Color.FromArgb(255, 197, 130);
            dataGridViewCellStyle14.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle14.WrapMode = DataGridViewTriState.False;
            CatalogSroubUzaveryDataGridView.DefaultCellStyle = dataGridViewCellStyle14;
            CatalogSroubUzaveryDataGridView.EnableHeadersVisualStyles = false;
            CatalogSroubUzaveryDataGridView.Location = new Point(4, 82);
            CatalogSroubUzaveryDataGridView.Name = "CatalogSroubUzaveryDataGridView";
            CatalogSroubUzaveryDataGridView.ReadOnly = true;
            dataGridViewCellStyle15.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle15.BackColor = SystemColors.Control;
            dataGridViewCellStyle15.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            dataGridViewCellStyle15.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle15.SelectionBackColor = SystemColors.MenuHighlight;
            dataGridViewCellStyle15.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle15.WrapMode = DataGridViewTriState.True;
            CatalogSroubUzaveryDataGridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle15;
            CatalogSroubUzaveryDataGridView.RowHeadersVisible = false;
            CatalogSroubUzaveryDataGridView.RowTemplate.Height = 18;
            CatalogSroubUzaveryDataGridView.RowTemplate.Resizable = DataGridViewTriState.False;
            CatalogSroubUzaveryDataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            CatalogSroubUzaveryDataGridView.Size = new Size(938, 323);
            CatalogSroubUzaveryDataGridView.TabIndex = 86;
            CatalogSroubUzaveryDataGridView.Visible = false;
            CatalogSroubUzaveryDataGridView.SelectionChanged += CatalogSroubUzaveryDataGridView_SelectionChanged;
            // 
            // CatalogVyvrtkyDataGridView
            // 
            CatalogVyvrtkyDataGridView.AllowUserToAddRows = false;
            CatalogVyvrtkyDataGridView.AllowUserToDeleteRows = false;
            CatalogVyvrtkyDataGridView.AllowUserToOrderColumns = true;
            CatalogVyvrtkyDataGridView.AllowUserToResizeRows = false;
            CatalogVyvrtkyDataGridView.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            CatalogVyvrtkyDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle16.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle16.BackColor = Color.Silver;
            dataGridViewCellStyle16.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            dataGridViewCellStyle16.ForeColor = SystemColors.InfoText;
            dataGridViewCellStyle16.SelectionBackColor = SystemColors.AppWorkspace;
            dataGridViewCellStyle16.SelectionForeColor = SystemColors.InfoText;
            dataGridViewCellStyle16.WrapMode = DataGridViewTriState.False;
            CatalogVyvrtkyDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle16;
            CatalogVyvrtkyDataGridView.ColumnHeadersHeight = 18;
            CatalogVyvrtkyDataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle17.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle17.BackColor = SystemColors.Window;
            dataGridViewCellStyle17.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            dataGridViewCellStyle17.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle17.SelectionBackColor = Color.FromArgb(255, 197, 130);
            dataGridViewCellStyle17.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle17.WrapMode = DataGridViewTriState.False;
            CatalogVyvrtkyDataGridView.DefaultCellStyle = dataGridViewCellStyle17;
            CatalogVyvrtkyDataGridView.EnableHeadersVisualStyles = false;
            CatalogVyvrtkyDataGridView.Location = new Point(4, 82);
            CatalogVyvrtkyDataGridView.Name = "CatalogVyvrtkyDataGridView";
            CatalogVyvrtkyDataGridView.ReadOnly = true;
            dataGridViewCellStyle18.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle18.BackColor = SystemColors.Control;
            dataGridViewCellStyle18.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            dataGridViewCellStyle18.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle18.SelectionBackColor = SystemColors.MenuHighlight;
            dataGridViewCellStyle18.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle18.WrapMode = DataGridViewTriState.True;
            CatalogVyvrtkyDataGridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle18;
            CatalogVyvrtkyDataGridView.RowHeadersVisible = false;
            CatalogVyvrtkyDataGridView.RowTemplate.Height = 18;
            CatalogVyvrtkyDataGridView.RowTemplate.Resizable = DataGridViewTriState.False;
            CatalogVyvrtkyDataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            CatalogVyvrtkyDataGridView.Size = new Size(938, 323);
            CatalogVyvrtkyDataGridView.TabIndex = 87;
            CatalogVyvrtkyDataGridView.Visible = false;
            CatalogVyvrtkyDataGridView.SelectionChanged += CatalogVyvrtkyDataGridView_SelectionChanged;
            // 
            // CatalogEnologieDataGridView
            // 
            CatalogEnologieDataGridView.AllowUserToAddRows = false;
            CatalogEnologieDataGridView.AllowUserToDeleteRows = false;
            CatalogEnologieDataGridView.AllowUserToOrderColumns = true;
            CatalogEnologieDataGridView.AllowUserToResizeRows = false;
            CatalogEnologieDataGridView.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            CatalogEnologieDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle19.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle19.BackColor = Color.Silver;
            dataGridViewCellStyle19.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            dataGridViewCellStyle19.ForeColor = SystemColors.InfoText;
            dataGridViewCellStyle19.SelectionBackColor = SystemColors.AppWorkspace;
            dataGridViewCellStyle19.SelectionForeColor = SystemColors.InfoText;
            dataGridViewCellStyle19.WrapMode = DataGridViewTriState.False;
            CatalogEnologieDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle19;
            CatalogEnologieDataGridView.ColumnHeadersHeight = 18;
            CatalogEnologieDataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle20.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle20.BackColor = SystemColors.Window;
            dataGridViewCellStyle20.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            dataGridViewCellStyle20.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle20.SelectionBackColor = Color.FromArgb(255, 197, 130);
            dataGridViewCellStyle20.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle20.WrapMode = DataGridViewTriState.False;
            CatalogEnologieDataGridView.DefaultCellStyle = dataGridViewCellStyle20;
            CatalogEnologieDataGridView.EnableHeadersVisualStyles = false;
            CatalogEnologieDataGridView.Location = new Point(4, 82);
            CatalogEnologieDataGridView.Name = "CatalogEnologieDataGridView";
            CatalogEnologieDataGridView.ReadOnly = true;
            dataGridViewCellStyle21.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle21.BackColor = SystemColors.Control;
            dataGridViewCellStyle21.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            dataGridViewCellStyle21.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle21.SelectionBackColor = SystemColors.MenuHighlight;
            dataGridViewCellStyle21.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle21.WrapMode = DataGridViewTriState.True;
            CatalogEnologieDataGridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle21;
            CatalogEnologieDataGridView.RowHeadersVisible = false;
            CatalogEnologieDataGridView.RowTemplate.Height = 18;
            CatalogEnologieDataGridView.RowTemplate.Resizable = DataGridViewTriState.False;
            CatalogEnologieDataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            CatalogEnologieDataGridView.Size = new Size(938, 323);
            CatalogEnologieDataGridView.TabIndex = 88;
            CatalogEnologieDataGridView.Visible = false;
            CatalogEnologieDataGridView.SelectionChanged += CatalogEnologieDataGridView_SelectionChanged;
            // 
            // CatalogOstatniDataGridView
            // 
            CatalogOstatniDataGridView.AllowUserToAddRows = false;
            CatalogOstatniDataGridView.AllowUserToDeleteRows = false;
            CatalogOstatniDataGridView.AllowUserToOrderColumns = true;
            CatalogOstatniDataGridView.AllowUserToResizeRows = false;
            CatalogOstatniDataGridView.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            CatalogOstatniDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle22.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle22.BackColor = Color.Silver;
            dataGridViewCellStyle22.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            dataGridViewCellStyle22.ForeColor = SystemColors.InfoText;
            dataGridViewCellStyle22.SelectionBackColor = SystemColors.AppWorkspace;
            dataGridViewCellStyle22.SelectionForeColor = SystemColors.InfoText;
            dataGridViewCellStyle22.WrapMode = DataGridViewTriState.False;
            CatalogOstatniDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle22;
            CatalogOstatniDataGridView.ColumnHeadersHeight = 18;
            CatalogOstatniDataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle23.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle23.BackColor = SystemColors.Window;
            dataGridViewCellStyle23.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            dataGridViewCellStyle23.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle23.SelectionBackColor = Color.FromArgb(255, 197, 130);
            dataGridViewCellStyle23.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle23.WrapMode = DataGridViewTriState.False;
            CatalogOstatniDataGridView.DefaultCellStyle = dataGridViewCellStyle23;
            CatalogOstatniDataGridView.EnableHeadersVisualStyles = false;
            CatalogOstatniDataGridView.Location = new Point(4, 82);
            CatalogOstatniDataGridView.Name = "CatalogOstatniDataGridView";
            CatalogOstatniDataGridView.ReadOnly = true;
            dataGridViewCellStyle24.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle24.BackColor = SystemColors.Control;
            dataGridViewCellStyle24.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            dataGridViewCellStyle24.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle24.SelectionBackColor = SystemColors.MenuHighlight;
            dataGridViewCellStyle24.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle24.WrapMode = DataGridViewTriState.True;
            CatalogOstatniDataGridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle24;
            CatalogOstatniDataGridView.RowHeadersVisible = false;
            CatalogOstatniDataGridView.RowTemplate.Height = 18;
            CatalogOstatniDataGridView.RowTemplate.Resizable = DataGridViewTriState.False;
            CatalogOstatniDataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            CatalogOstatniDataGridView.Size = new Size(938, 323);
            CatalogOstatniDataGridView.TabIndex = 89;
            CatalogOstatniDataGridView.Visible = false;
            CatalogOstatniDataGridView.SelectionChanged += CatalogOstatniDataGridView_SelectionChanged;
            // 
            // AddToDocDataGridView
            // 
            AddToDocDataGridView.AllowUserToAddRows = false;
            AddToDocDataGridView.AllowUserToDeleteRows = false;
            AddToDocDataGridView.AllowUserToOrderColumns = true;
            AddToDocDataGridView.AllowUserToResizeRows = false;
            AddToDocDataGridView.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            AddToDocDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle25.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle25.BackColor = Color.Silver;
            dataGridViewCellStyle25.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            dataGridViewCellStyle25.ForeColor = SystemColors.InfoText;
            dataGridViewCellStyle25.SelectionBackColor = SystemColors.AppWorkspace;
            dataGridViewCellStyle25.SelectionForeColor = SystemColors.InfoText;
            dataGridViewCellStyle25.WrapMode = DataGridViewTriState.False;
            AddToDocDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle25;
            AddToDocDataGridView.ColumnHeadersHeight = 18;
            AddToDocDataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle26.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle26.BackColor = SystemColors.Window;
            dataGridViewCellStyle26.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            dataGridViewCellStyle26.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle26.SelectionBackColor = Color.FromArgb(255, 197, 130);
            dataGridViewCellStyle26.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle26.WrapMode = DataGridViewTriState.False;
            AddToDocDataGridView.DefaultCellStyle = dataGridViewCellStyle26;
            AddToDocDataGridView.EnableHeadersVisualStyles = false;
            AddToDocDataGridView.Location = new Point(4, 411);
            AddToDocDataGridView.Name = "AddToDocDataGridView";
            AddToDocDataGridView.ReadOnly = true;
            dataGridViewCellStyle27.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle27.BackColor = SystemColors.Control;
            dataGridViewCellStyle27.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            dataGridViewCellStyle27.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle27.SelectionBackColor = SystemColors.MenuHighlight;
            dataGridViewCellStyle27.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle27.WrapMode = DataGridViewTriState.True;
            AddToDocDataGridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle27;
            AddToDocDataGridView.RowHeadersVisible = false;
            AddToDocDataGridView.RowTemplate.Height = 18;
            AddToDocDataGridView.RowTemplate.Resizable = DataGridViewTriState.False;
            AddToDocDataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            AddToDocDataGridView.Size = new Size(938, 338);
            AddToDocDataGridView.TabIndex = 90;
            AddToDocDataGridView.CellDoubleClick += AddToDocDataGridView_CellDoubleClick;
            // 
            // panel2
            // 
            panel2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            panel2.Controls.Add(OstatniEditPanel);
            panel2.Controls.Add(label81);
            panel2.Controls.Add(label82);
            panel2.Controls.Add(label83);
            panel2.Controls.Add(label84);
            panel2.Location = new Point(948, 82);
            panel2.Name = "panel2";
            panel2.Size = new Size(324, 177);
            panel2.TabIndex = 91;
            // 
            // OstatniEditPanel
            // 
            OstatniEditPanel.Controls.Add(DescCenaTB);
            OstatniEditPanel.Controls.Add(DescNazevTB);
            OstatniEditPanel.Controls.Add(DescKatCisloTB);
            OstatniEditPanel.Controls.Add(DescMenaCB);
            OstatniEditPanel.Controls.Add(DescPoznTB);
            OstatniEditPanel.Location = new Point(93, 17);
            OstatniEditPanel.Name = "OstatniEditPanel";
            OstatniEditPanel.Size = new Size(228, 142);
            OstatniEditPanel.TabIndex = 77;
            // 
            // DescCenaTB
            // 
            DescCenaTB.Location = new Point(3, 115);
            DescCenaTB.Name = "DescCenaTB";
            DescCenaTB.ReadOnly = true;
            DescCenaTB.Size = new Size(86, 20);
            DescCenaTB.TabIndex = 71;
            DescCenaTB.TextAlign = HorizontalAlignment.Right;
            // 
            // DescNazevTB
            // 
            DescNazevTB.Location = new Point(3, 7);
            DescNazevTB.Name = "DescNazevTB";
            DescNazevTB.ReadOnly = true;
            DescNazevTB.Size = new Size(221, 20);
            DescNazevTB.TabIndex = 54;
            // 
            // DescKatCisloTB
            // 
            DescKatCisloTB.Location = new Point(3, 29);
            DescKatCisloTB.Name = "DescKatCisloTB";
            DescKatCisloTB.ReadOnly = true;
            DescKatCisloTB.Size = new Size(221, 20);
            DescKatCisloTB.TabIndex = 58;
            // 
            // DescMenaCB
            // 
            DescMenaCB.BackColor = Color.FromArgb(224, 224, 224);
            DescMenaCB.DisplayMember = "Text";
            DescMenaCB.Enabled = false;
            DescMenaCB.FormattingEnabled = true;
            DescMenaCB.Location = new Point(95, 115);
            DescMenaCB.Name = "DescMenaCB";
            DescMenaCB.Size = new Size(64, 21);
            DescMenaCB.TabIndex = 70;
            DescMenaCB.ValueMember = "Value";
            // 
            // DescPoznTB
            // 
            DescPoznTB.Location = new Point(3, 55);
            DescPoznTB.Multiline = true;
            DescPoznTB.Name = "DescPoznTB";
            DescPoznTB.ReadOnly = true;
            DescPoznTB.Size = new Size(221, 54);
            DescPoznTB.TabIndex = 66;
            // 
            // label81
            // 
            label81.AutoSize = true;
            label81.Location = new Point(15, 135);
            label81.Name = "label81";
            label81.Size = new Size(75, 13);
            label81.TabIndex = 76;
            label81.Text = "základní cena";
            // 
            // label82
            // 
            label82.AutoSize = true;
            label82.Location = new Point(34, 75);
            label82.Name = "label82";
            label82.Size = new Size(56, 13);
            label82.TabIndex = 75;
            label82.Text = "poznámka";
            // 
            // label83
            // 
            label83.AutoSize = true;
            label83.Location = new Point(8, 49);
            label83.Name = "label83";
            label83.Size = new Size(86, 13);
            label83.TabIndex = 74;
            label83.Text = "katalogové číslo";
            // 
            // label84
            // 
            label84.AutoSize = true;
            label84.Location = new Point(58, 27);
            label84.Name = "label84";
            label84.Size = new Size(36, 13);
            label84.TabIndex = 73;
            label84.Text = "název";
            // 
            // ZatkyButton
            // 
            ZatkyButton.Image = Properties.Resources.zatkySel;
            ZatkyButton.Location = new Point(4, 6);
            ZatkyButton.Name = "ZatkyButton";
            ZatkyButton.Size = new Size(128, 31);
            ZatkyButton.TabIndex = 70;
            ZatkyButton.TabStop = false;
            ZatkyButton.Click += ZatkyButton_Click;
            // 
            // OstatniButton
            // 
            OstatniButton.Image = Properties.Resources.ostatniNon;
            OstatniButton.Location = new Point(893, 6);
            OstatniButton.Name = "OstatniButton";
            OstatniButton.Size = new Size(128, 31);
            OstatniButton.TabIndex = 77;
            OstatniButton.TabStop = false;
            OstatniButton.Click += OstatniButton_Click;
            // 
            // ClearFiltersButton
            // 
            ClearFiltersButton.Image = Properties.Resources.CrossWhite;
            ClearFiltersButton.Location = new Point(576, 8);
            ClearFiltersButton.Name = "ClearFiltersButton";
            ClearFiltersButton.Size = new Size(20, 20);
            ClearFiltersButton.SizeMode = PictureBoxSizeMode.Zoom;
            ClearFiltersButton.TabIndex = 69;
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
            RefreshButton.TabIndex = 68;
            RefreshButton.TabStop = false;
            RefreshButton.Click += RefreshButton_Click;
            RefreshButton.MouseEnter += RefreshButton_MouseEnter;
            RefreshButton.MouseLeave += RefreshButton_MouseLeave;
            // 
            // EnologieButton
            // 
            EnologieButton.Image = Properties.Resources.enologieNon;
            EnologieButton.Location = new Point(766, 6);
            EnologieButton.Name = "EnologieButton";
            EnologieButton.Size = new Size(128, 31);
            EnologieButton.TabIndex = 76;
            EnologieButton.TabStop = false;
            EnologieButton.Click += EnologieButton_Click;
            // 
            // KonZatkyButton
            // 
            KonZatkyButton.Image = Properties.Resources.konZatNon;
            KonZatkyButton.Location = new Point(131, 6);
            KonZatkyButton.Name = "KonZatkyButton";
            KonZatkyButton.Size = new Size(128, 31);
            KonZatkyButton.TabIndex = 71;
            KonZatkyButton.TabStop = false;
            KonZatkyButton.Click += KonZatkyButton_Click;
            // 
            // VyvrtkyButton
            // 
            VyvrtkyButton.Image = Properties.Resources.vyvrtkyNon;
            VyvrtkyButton.Location = new Point(639, 6);
            VyvrtkyButton.Name = "VyvrtkyButton";
            VyvrtkyButton.Size = new Size(128, 31);
            VyvrtkyButton.TabIndex = 75;
            VyvrtkyButton.TabStop = false;
            VyvrtkyButton.Click += VyvrtkyButton_Click;
            // 
            // BarTopZatkyButton
            // 
            BarTopZatkyButton.Image = Properties.Resources.barTopZatkyNon;
            BarTopZatkyButton.Location = new Point(258, 6);
            BarTopZatkyButton.Name = "BarTopZatkyButton";
            BarTopZatkyButton.Size = new Size(128, 31);
            BarTopZatkyButton.TabIndex = 72;
            BarTopZatkyButton.TabStop = false;
            BarTopZatkyButton.Click += BarTopZatkyButton_Click;
            // 
            // SroubUzaveryButton
            // 
            SroubUzaveryButton.Image = Properties.Resources.sroubUzaveryNon;
            SroubUzaveryButton.Location = new Point(512, 6);
            SroubUzaveryButton.Name = "SroubUzaveryButton";
            SroubUzaveryButton.Size = new Size(128, 31);
            SroubUzaveryButton.TabIndex = 74;
            SroubUzaveryButton.TabStop = false;
            SroubUzaveryButton.Click += SroubUzaveryButton_Click;
            // 
            // KapsleButton
            // 
            KapsleButton.Image = Properties.Resources.kapsleNon;
            KapsleButton.Location = new Point(385, 6);
            KapsleButton.Name = "KapsleButton";
            KapsleButton.Size = new Size(128, 31);
            KapsleButton.TabIndex = 73;
            KapsleButton.TabStop = false;
            KapsleButton.Click += KapsleButton_Click;
            // 
            // frmWarehouseAddDoc
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(224, 224, 224);
            ClientSize = new Size(1284, 761);
            Controls.Add(panel2);
            Controls.Add(AddToDocDataGridView);
            Controls.Add(CatalogOstatniDataGridView);
            Controls.Add(CatalogEnologieDataGridView);
            Controls.Add(CatalogVyvrtkyDataGridView);
            Controls.Add(CatalogSroubUzaveryDataGridView);
            Controls.Add(CatalogKapsleDataGridView);
            Controls.Add(CatalogBarTopZatkyDataGridView);
            Controls.Add(CatalogKonZatkyDataGridView);
            Controls.Add(SummaryPanel);
            Controls.Add(EditPanel);
            Controls.Add(CatalogZatkyDataGridView);
            Controls.Add(ZatkyButton);
            Controls.Add(OstatniButton);
            Controls.Add(panel1);
            Controls.Add(EnologieButton);
            Controls.Add(KonZatkyButton);
            Controls.Add(VyvrtkyButton);
            Controls.Add(BarTopZatkyButton);
            Controls.Add(SroubUzaveryButton);
            Controls.Add(KapsleButton);
            Icon = (Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            MinimumSize = new Size(1300, 800);
            Name = "frmWarehouseAddDoc";
            Text = "Přidání dokladu";
            FormClosing += frmWarehouseAddDoc_FormClosing;
            Load += frmWarehouseAddDoc_Load;
            KeyDown += frmWarehouseAddDoc_KeyDown;
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ((ISupportInitialize)CatalogZatkyDataGridView).EndInit();
            EditPanel.ResumeLayout(false);
            EditPanel.PerformLayout();
            ((ISupportInitialize)KurzValueNumericUpDown).EndInit();
            ((ISupportInitialize)CustomPriceNumericUpDown).EndInit();
            ((ISupportInitialize)QuantityNumericUpDown).EndInit();
            SummaryPanel.ResumeLayout(false);
            SummaryPanel.PerformLayout();
            ((ISupportInitialize)CatalogKonZatkyDataGridView).EndInit();
            ((ISupportInitialize)CatalogBarTopZatkyDataGridView).EndInit();
            ((ISupportInitialize)CatalogKapsleDataGridView).EndInit();
            ((ISupportInitialize)CatalogSroubUzaveryDataGridView).EndInit();
            ((ISupportInitialize)CatalogVyvrtkyDataGridView).EndInit();
            ((ISupportInitialize)CatalogEnologieDataGridView).EndInit();
            ((ISupportInitialize)CatalogOstatniDataGridView).EndInit();
            ((ISupportInitialize)AddToDocDataGridView).EndInit();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            OstatniEditPanel.ResumeLayout(false);
            OstatniEditPanel.PerformLayout();
            ((ISupportInitialize)ZatkyButton).EndInit();
            ((ISupportInitialize)OstatniButton).EndInit();
            ((ISupportInitialize)ClearFiltersButton).EndInit();
            ((ISupportInitialize)RefreshButton).EndInit();
            ((ISupportInitialize)EnologieButton).EndInit();
            ((ISupportInitialize)KonZatkyButton).EndInit();
            ((ISupportInitialize)VyvrtkyButton).EndInit();
            ((ISupportInitialize)BarTopZatkyButton).EndInit();
            ((ISupportInitialize)SroubUzaveryButton).EndInit();
            ((ISupportInitialize)KapsleButton).EndInit();
            ResumeLayout(false);
        }
    }
}
