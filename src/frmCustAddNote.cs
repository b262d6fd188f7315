/*
 * A Windows Forms dialog that creates or edits one note row in o_zak_pozn for the customer held in
 * CurCust.currentCustomer. GetInstance hands out one shared form and builds a new one once the old
 * one is disposed. On load, a NoteUID of zero leaves the form blank for a new note; any other
 * value fills it from the stored row. Saving uses the same zero test to pick INSERT or UPDATE,
 * stamps the time and logged user, sets AppState.refreshCustInfo and closes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace QuabeTec
{
	public class frmCustAddNote : Form
	{
		/// <summary>
		/// The shared form handed out by GetInstance.
		/// </summary>
		private static frmCustAddNote _instance;

		private IContainer components = null;

		private Panel panel1;

		private Label ShortNameLabel;

		private Label label7;

		private TextBox NextContactTB;

		private Label label1;

		private Label label2;

		private ComboBox ScheduledCB;

		private Label label3;

		private ComboBox comboBox1;

		private RichTextBox NoteTB;

		private Button BackButton;

		private Button SaveAndQuitButton;

		private ComboBox TextSizeCB;

		private Label LastChangeLabel;

		private RadioButton TechRB;

		private Label label5;

		private RadioButton CommonRB;

		public static frmCustAddNote GetInstance()
		{
			// A disposed form cannot be shown again, so a new one replaces it.
			if (_instance == null || _instance.IsDisposed)
				_instance = new frmCustAddNote();
			return _instance;
		}

		public frmCustAddNote()
		{
			InitializeComponent();
		}

		private void frmCustAddNote_Load(object sender, EventArgs e)
		{
			ShortNameLabel.Text = CurCust.currentCustomer.CustName;
			// This raises TextSizeCB_SelectedIndexChanged, so the note starts in 8 point. It runs
			// before the NoteUID check, so new notes get this size too.
			TextSizeCB.SelectedIndex = 0;

			if (CurCust.currentCustomer.NoteUID == 0)
				return;

			using (var conn = new SqlConnection(AppState.ConnectionString))
			{
				try
				{
					conn.Open();
					var tableAdapter = new SqlDataAdapter("SELECT type, pozn, nextContact, scheduled, create_by, change_by, poznRTF FROM o_zak_pozn WHERE UID = @UID", conn);
					tableAdapter.SelectCommand.Parameters.AddWithValue("@UID", CurCust.currentCustomer.NoteUID);
					DataTable dataTable = new DataTable();
					tableAdapter.Fill(dataTable);

					// If no row matches the UID, Rows[0] throws and the catch below runs. A type
					// of 0 selects the common option and any other value selects the technical
					// one.
					if (Convert.ToInt32(dataTable.Rows[0][0]) == 0)
						CommonRB.Checked = true;
					else
						TechRB.Checked = true;

					NoteTB.Text = dataTable.Rows[0][1].ToString();

					// Column 5 is change_by, which the save writes as the time followed by the
					// user name.
					LastChangeLabel.Text = dataTable.Rows[0][5].ToString();
					conn.Close();
				}
				catch (Exception ex)
				{
					MessageBox.Show("Spojení se serverem nebylo navázáno\n\n" + ex, "Server not reached", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					Close(); // a save from an unloaded form would change nothing
				}
			}
		}

		private void TextSizeCB_SelectedIndexChanged(object sender, EventArgs e)
		{
			// SelectedItem is a string such as "14", so the font becomes 14 point.
			NoteTB.Font = new Font("Microsoft Sans Serif", Convert.ToInt32(TextSizeCB.SelectedItem));
		}

		private void SaveAndQuitButton_Click(object sender, EventArgs e)
		{
			if (CurCust.currentCustomer.NoteUID == 0)
			{
				using (var conn = new SqlConnection(AppState.ConnectionString))
				{
					conn.Open();
					var strSQL = "INSERT INTO o_zak_pozn(IDzak, pozn, type, create_by) VALUES(@IDzak, @pozn, @type, @create_by)";
					using (var command = new SqlCommand(strSQL, conn))
					{
						command.Parameters.AddWithValue("@IDzak", CurCust.currentCustomer.IDzak);
						command.Parameters.AddWithValue("@pozn", NoteTB.Text);
						// This uses the same 0/1 coding that the load reads back.
						if (CommonRB.Checked)
							command.Parameters.AddWithValue("@type", 0);
						else
							command.Parameters.AddWithValue("@type", 1);
						command.Parameters.AddWithValue("@create_by", Engine.GetCurrentTime(true) + " " + LogUser.loggedUser.Name);
						command.ExecuteNonQuery();
					}
				}
			}
			else
			{
				using (SqlConnection conn = new SqlConnection(AppState.ConnectionString))
				{
					conn.Open();
					var strSQL = "UPDATE o_zak_pozn SET pozn = @pozn, type = @type, change_by = @change_by WHERE UID = @UID";
					using (SqlCommand command = new SqlCommand(strSQL, conn))
					{
						command.Parameters.AddWithValue("@UID", CurCust.currentCustomer.NoteUID);
						command.Parameters.AddWithValue("@pozn", NoteTB.Text);
						if (CommonRB.Checked)
							command.Parameters.AddWithValue("@type", 0);
						else
							command.Parameters.AddWithValue("@type", 1);
						command.Parameters.AddWithValue("@change_by", Engine.GetCurrentTime(true) + " " + LogUser.loggedUser.Name);
						command.ExecuteNonQuery();
					}
				}
			}
			// If opening the connection or running the command throws, these lines are skipped.
			// The flag then stays unset and the form stays open.
			AppState.refreshCustInfo = true;
			Close();
		}

		private void BackButton_Click(object sender, EventArgs e)
		{
			Close();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		/// <summary>
		/// NextContactTB, ScheduledCB and comboBox1 are created disabled. Only the two buttons,
		/// TextSizeCB and Load get handlers.
		/// </summary>
		private void InitializeComponent()
		{
			panel1 = new Panel();
			TechRB = new RadioButton();
			label5 = new Label();
			ShortNameLabel = new Label();
			CommonRB = new RadioButton();
			label7 = new Label();
			NextContactTB = new TextBox();
			label1 = new Label();
			label2 = new Label();
			ScheduledCB = new ComboBox();
			label3 = new Label();
			comboBox1 = new ComboBox();
			NoteTB = new RichTextBox();
			BackButton = new Button();
			SaveAndQuitButton = new Button();
			TextSizeCB = new ComboBox();
			LastChangeLabel = new Label();
			panel1.SuspendLayout();
			SuspendLayout();
			panel1.BackColor = Color.FromArgb(190, 187, 180);
			panel1.Controls.Add(TechRB);
			panel1.Controls.Add(label5);
			panel1.Controls.Add(ShortNameLabel);
			panel1.Controls.Add(CommonRB);
			panel1.Controls.Add(label7);
			panel1.Location = new Point(0, 0);
			panel1.Name = "panel1";
			panel1.Size = new Size(570, 30);
			panel1.TabIndex = 2;
			TechRB.AutoSize = true;
			TechRB.Location = new Point(460, 7);
			TechRB.Name = "TechRB";
			TechRB.Size = new Size(92, 17);
			TechRB.TabIndex = 17;
			TechRB.TabStop = true;
			TechRB.Text = "technologická";
			TechRB.UseVisualStyleBackColor = true;
			label5.AutoSize = true;
			label5.Location = new Point(315, 9);
			label5.Name = "label5";
			label5.Size = new Size(72, 13);
			label5.TabIndex = 15;
			label5.Text = "typ poznámky";
			ShortNameLabel.AutoSize = true;
			ShortNameLabel.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 238);
			ShortNameLabel.ForeColor = Color.Red;
			ShortNameLabel.Location = new Point(81, 7);
			ShortNameLabel.Name = "ShortNameLabel";
			ShortNameLabel.Size = new Size(127, 15);
			ShortNameLabel.TabIndex = 14;
			ShortNameLabel.Text = "[NameOfFirmHere]";
			CommonRB.AutoSize = true;
			CommonRB.Checked = true;
			CommonRB.Location = new Point(393, 7);
			CommonRB.Name = "CommonRB";
			CommonRB.Size = new Size(61, 17);
			CommonRB.TabIndex = 16;
			CommonRB.TabStop = true;
			CommonRB.Text = "obecná";
			CommonRB.UseVisualStyleBackColor = true;
			label7.AutoSize = true;
			label7.Location = new Point(12, 9);
			label7.Name = "label7";
			label7.Size = new Size(63, 13);
			label7.TabIndex = 13;
			label7.Text = "osoba/firma";
			NextContactTB.Enabled = false;
			NextContactTB.Location = new Point(84, 36);
			NextContactTB.Name = "NextContactTB";
			NextContactTB.Size = new Size(60, 20);
			NextContactTB.TabIndex = 3;
			label1.AutoSize = true;
			label1.Location = new Point(9, 39);
			label1.Name = "label1";
			label1.Size = new Size(69, 13);
			label1.TabIndex = 15;
			label1.Text = "další kontakt";
			label2.AutoSize = true;
			label2.Location = new Point(26, 65);
			label2.Name = "label2";
			label2.Size = new Size(52, 13);
			label2.TabIndex = 16;
			label2.Text = "opakovat";
			ScheduledCB.DropDownStyle = ComboBoxStyle.DropDownList;
			ScheduledCB.Enabled = false;
			ScheduledCB.FormattingEnabled = true;
			ScheduledCB.Items.AddRange(new object[] { "bez opakování", "týdně", "měsíčně", "pololetně", "ročně", "každý druhý rok", "každý třetí rok", "každý pátý rok", "každý devátý rok" });
			ScheduledCB.Location = new Point(84, 62);
			ScheduledCB.Name = "ScheduledCB";
			ScheduledCB.Size = new Size(120, 21);
			ScheduledCB.TabIndex = 17;
			label3.AutoSize = true;
			label3.Location = new Point(162, 39);
			label3.Name = "label3";
			label3.Size = new Size(118, 13);
			label3.TabIndex = 19;
			label3.Text = "upozornění zobrazit pro";
			comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
			comboBox1.Enabled = false;
			comboBox1.FormattingEnabled = true;
			comboBox1.Location = new Point(286, 36);
			comboBox1.Name = "comboBox1";
			comboBox1.Size = new Size(266, 21);
			comboBox1.TabIndex = 20;
			NoteTB.Location = new Point(12, 89);
			NoteTB.Name = "NoteTB";
			NoteTB.Size = new Size(540, 439);
			NoteTB.TabIndex = 21;
			NoteTB.Text = "";
			BackButton.Location = new Point(252, 534);
			BackButton.Name = "BackButton";
			BackButton.Size = new Size(124, 30);
			BackButton.TabIndex = 51;
			BackButton.Text = "Zpět";
			BackButton.UseVisualStyleBackColor = true;
			BackButton.Click += BackButton_Click;
			SaveAndQuitButton.Location = new Point(382, 534);
			SaveAndQuitButton.Name = "SaveAndQuitButton";
			SaveAndQuitButton.Size = new Size(170, 30);
			SaveAndQuitButton.TabIndex = 50;
			SaveAndQuitButton.Text = "Uložit poznámku";
			SaveAndQuitButton.UseVisualStyleBackColor = true;
			SaveAndQuitButton.Click += SaveAndQuitButton_Click;
			TextSizeCB.FormattingEnabled = true;
			TextSizeCB.Items.AddRange(new object[] { "8", "10", "14", "18", "24", "26" });
			TextSizeCB.Location = new Point(286, 63);
			TextSizeCB.Name = "TextSizeCB";
			TextSizeCB.Size = new Size(60, 21);
			TextSizeCB.TabIndex = 52;
			TextSizeCB.SelectedIndexChanged += TextSizeCB_SelectedIndexChanged;
			LastChangeLabel.AutoSize = true;
			LastChangeLabel.ForeColor = Color.Red;
			LastChangeLabel.Location = new Point(9, 531);
			LastChangeLabel.Name = "LastChangeLabel";
			LastChangeLabel.Size = new Size(70, 13);
			LastChangeLabel.TabIndex = 53;
			LastChangeLabel.Text = "[LastChange]";
			AutoScaleDimensions = new SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			BackColor = Color.FromArgb(212, 208, 200);
			ClientSize = new Size(564, 581);
			Controls.Add(LastChangeLabel);
			Controls.Add(TextSizeCB);
			Controls.Add(BackButton);
			Controls.Add(SaveAndQuitButton);
			Controls.Add(NoteTB);
			Controls.Add(comboBox1);
			Controls.Add(label3);
			Controls.Add(ScheduledCB);
			Controls.Add(label2);
			Controls.Add(label1);
			Controls.Add(NextContactTB);
			Controls.Add(panel1);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			Name = "frmCustAddNote";
			Text = "Přidání poznámky";
			TopMost = true;
			Load += frmCustAddNote_Load;
			panel1.ResumeLayout(performLayout: false);
			panel1.PerformLayout();
			ResumeLayout(performLayout: false);
			PerformLayout();
		}
	}
}
