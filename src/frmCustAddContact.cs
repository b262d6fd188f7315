/*
 * Adds or edits one contact in o_zak_kontakty for the customer in CurCust.currentCustomer, keyed
 * by IDzakCont. Zero, set by the main form's add button, leaves the boxes empty and makes the save
 * an INSERT with the customer's IDzak. Any other value loads that contact's name, phone and e-mail
 * and makes the save an UPDATE. After saving it raises AppState.refreshCustInfo and closes.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace QuabeTec
{
	public partial class frmCustAddContact : Form
	{
		private static frmCustAddContact _instance;

		private Label label1;

		private TextBox NameTB;

		private Label label2;

		private TextBox PhoneTB;

		private Label label3;

		private TextBox EmailTB;

		private Button BackButton;

		private Button SaveAndQuitButton;

		public static frmCustAddContact GetInstance()
		{
			if (_instance == null || _instance.IsDisposed)
				_instance = new frmCustAddContact();
			return _instance;
		}

		public frmCustAddContact()
		{
			InitializeComponent();
		}

		private void frmCustAddContact_Load(object sender, EventArgs e)
		{
			if (CurCust.currentCustomer.IDzakCont == 0)
				return;

			using (var conn = new SqlConnection(AppState.ConnectionString))
			{
				try
				{
					conn.Open();
					// An id with no matching row throws at Rows[0] and takes the same catch path
					// as a failed connection.
					var tableAdapter = new SqlDataAdapter("SELECT jmeno, telefon, email FROM o_zak_kontakty WHERE IDzakCont = @IDzakCont", conn);
					tableAdapter.SelectCommand.Parameters.AddWithValue("@IDzakCont", CurCust.currentCustomer.IDzakCont);
					DataTable dataTable = new DataTable();
					tableAdapter.Fill(dataTable);

					NameTB.Text = dataTable.Rows[0][0].ToString();
					PhoneTB.Text = dataTable.Rows[0][1].ToString();
					EmailTB.Text = dataTable.Rows[0][2].ToString();
					conn.Close();
				}
				catch (Exception ex)
				{
					MessageBox.Show("Spojení se serverem nebylo navázáno\n\n" + ex, "Server not reached", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					Close(); // a save from an unloaded form would change nothing
				}
			}
		}

		private void SaveAndQuitButton_Click(object sender, EventArgs e)
		{
			using (var conn = new SqlConnection(AppState.ConnectionString))
			{
				conn.Open();
				// The choice follows the same IDzakCont value that Load tested. Both id parameters
				// are added, and each statement uses just one of them.
				var strSQL = CurCust.currentCustomer.IDzakCont == 0
					? "INSERT INTO o_zak_kontakty(IDzak, jmeno, telefon, email, create_by) VALUES(@IDzak, @jmeno, @telefon, @email, @by)"
					: "UPDATE o_zak_kontakty SET jmeno = @jmeno, telefon = @telefon, email = @email, change_by = @by WHERE IDzakCont = @IDzakCont";
				using (var command = new SqlCommand(strSQL, conn))
				{
					command.Parameters.AddWithValue("@IDzak", CurCust.currentCustomer.IDzak);
					command.Parameters.AddWithValue("@IDzakCont", CurCust.currentCustomer.IDzakCont);
					command.Parameters.AddWithValue("@jmeno", NameTB.Text);
					command.Parameters.AddWithValue("@telefon", PhoneTB.Text);
					command.Parameters.AddWithValue("@email", EmailTB.Text);
					command.Parameters.AddWithValue("@by", Engine.GetCurrentTime(true) + " " + LogUser.loggedUser.Name);
					command.ExecuteNonQuery();
				}
			}
			// The main form reloads on its next timer tick after it sees this flag.
			AppState.refreshCustInfo = true;
			Close();
		}

		private void BackButton_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void InitializeComponent()
		{
			label1 = new Label();
			NameTB = new TextBox();
			label2 = new Label();
			PhoneTB = new TextBox();
			label3 = new Label();
			EmailTB = new TextBox();
			BackButton = new Button();
			SaveAndQuitButton = new Button();
			SuspendLayout();
			label1.AutoSize = true;
			label1.Location = new Point(12, 15);
			label1.Name = "label1";
			label1.Text = "jméno";
			NameTB.Location = new Point(100, 12);
			NameTB.Name = "NameTB";
			NameTB.Size = new Size(270, 20);
			label2.AutoSize = true;
			label2.Location = new Point(12, 41);
			label2.Name = "label2";
			label2.Text = "telefon";
			PhoneTB.Location = new Point(100, 38);
			PhoneTB.Name = "PhoneTB";
			PhoneTB.Size = new Size(270, 20);
			label3.AutoSize = true;
			label3.Location = new Point(12, 67);
			label3.Name = "label3";
			label3.Text = "e-mail";
			EmailTB.Location = new Point(100, 64);
			EmailTB.Name = "EmailTB";
			EmailTB.Size = new Size(270, 20);
			BackButton.Location = new Point(116, 96);
			BackButton.Name = "BackButton";
			BackButton.Size = new Size(124, 30);
			BackButton.Text = "Zpět";
			BackButton.UseVisualStyleBackColor = true;
			BackButton.Click += BackButton_Click;
			SaveAndQuitButton.Location = new Point(246, 96);
			SaveAndQuitButton.Name = "SaveAndQuitButton";
			SaveAndQuitButton.Size = new Size(124, 30);
			SaveAndQuitButton.Text = "Uložit";
			SaveAndQuitButton.UseVisualStyleBackColor = true;
			SaveAndQuitButton.Click += SaveAndQuitButton_Click;
			AutoScaleDimensions = new SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			BackColor = Color.FromArgb(212, 208, 200);
			ClientSize = new Size(384, 138);
			Controls.Add(label1);
			Controls.Add(NameTB);
			Controls.Add(label2);
			Controls.Add(PhoneTB);
			Controls.Add(label3);
			Controls.Add(EmailTB);
			Controls.Add(BackButton);
			Controls.Add(SaveAndQuitButton);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			Name = "frmCustAddContact";
			Text = "Kontakt";
			TopMost = true;
			Load += frmCustAddContact_Load;
			ResumeLayout(performLayout: false);
			PerformLayout();
		}
	}
}
