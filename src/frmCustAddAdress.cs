/*
 * Adds or edits one address row in o_zak_adresy for the customer in CurCust.currentCustomer. A
 * zero AdressUID, set by the main form's add button, means a new address: Load leaves the boxes
 * empty and saving inserts with the customer's IDzak. Any other value loads that row, and saving
 * updates it by UID. The ARES button can prefill the four boxes from Engine, and a save raises
 * AppState.refreshCustInfo for the main form.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace QuabeTec
{
	public partial class frmCustAddAdress : Form
	{
		private static frmCustAddAdress _instance;

		private Label label1;

		private TextBox StreetTB;

		private Label label2;

		private TextBox NumberTB;

		private Label label3;

		private TextBox CityTB;

		private Label label4;

		private TextBox PscTB;

		private Button AresButton;

		private Button BackButton;

		private Button SaveAndQuitButton;

		public static frmCustAddAdress GetInstance()
		{
			if (_instance == null || _instance.IsDisposed)
				_instance = new frmCustAddAdress();
			return _instance;
		}

		public frmCustAddAdress()
		{
			InitializeComponent();
		}

		private void frmCustAddAdress_Load(object sender, EventArgs e)
		{
			if (CurCust.currentCustomer.AdressUID == 0)
				return;

			using (var conn = new SqlConnection(AppState.ConnectionString))
			{
				try
				{
					conn.Open();
					// A UID with no matching row also ends in the catch, because Rows[0] then
					// throws, so the form shows the message and closes.
					var tableAdapter = new SqlDataAdapter("SELECT ulice, cislo, mesto, psc FROM o_zak_adresy WHERE UID = @UID", conn);
					tableAdapter.SelectCommand.Parameters.AddWithValue("@UID", CurCust.currentCustomer.AdressUID);
					DataTable dataTable = new DataTable();
					tableAdapter.Fill(dataTable);

					StreetTB.Text = dataTable.Rows[0][0].ToString();
					NumberTB.Text = dataTable.Rows[0][1].ToString();
					CityTB.Text = dataTable.Rows[0][2].ToString();
					PscTB.Text = dataTable.Rows[0][3].ToString();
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
				// Both @IDzak and @UID are added for either statement; the INSERT reads only
				// @IDzak and the UPDATE only @UID.
				var strSQL = CurCust.currentCustomer.AdressUID == 0
					? "INSERT INTO o_zak_adresy(IDzak, ulice, cislo, mesto, psc, create_by) VALUES(@IDzak, @ulice, @cislo, @mesto, @psc, @by)"
					: "UPDATE o_zak_adresy SET ulice = @ulice, cislo = @cislo, mesto = @mesto, psc = @psc, change_by = @by WHERE UID = @UID";
				using (var command = new SqlCommand(strSQL, conn))
				{
					command.Parameters.AddWithValue("@IDzak", CurCust.currentCustomer.IDzak);
					command.Parameters.AddWithValue("@UID", CurCust.currentCustomer.AdressUID);
					command.Parameters.AddWithValue("@ulice", StreetTB.Text);
					command.Parameters.AddWithValue("@cislo", NumberTB.Text);
					command.Parameters.AddWithValue("@mesto", CityTB.Text);
					command.Parameters.AddWithValue("@psc", PscTB.Text);
					// @by joins the time text from Engine and the logged user's name with a space.
					// It is stored in create_by on insert and in change_by on update.
					command.Parameters.AddWithValue("@by", Engine.GetCurrentTime(true) + " " + LogUser.loggedUser.Name);
					command.ExecuteNonQuery();
				}
			}
			AppState.refreshCustInfo = true;
			Close();
		}

		private void AresButton_Click(object sender, EventArgs e)
		{
			// The returned array is read as street, city, house number, PSČ, which is not the
			// order of the boxes on the form. A null result leaves the boxes as they are.
			string[] adress = Engine.GetARESXML();
			if (adress == null)
				return;

			StreetTB.Text = adress[0];
			CityTB.Text = adress[1];
			NumberTB.Text = adress[2];
			PscTB.Text = adress[3];
		}

		private void BackButton_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void InitializeComponent()
		{
			label1 = new Label();
			StreetTB = new TextBox();
			label2 = new Label();
			NumberTB = new TextBox();
			label3 = new Label();
			CityTB = new TextBox();
			label4 = new Label();
			PscTB = new TextBox();
			AresButton = new Button();
			BackButton = new Button();
			SaveAndQuitButton = new Button();
			SuspendLayout();
			label1.AutoSize = true;
			label1.Location = new Point(12, 15);
			label1.Name = "label1";
			label1.Text = "ulice";
			StreetTB.Location = new Point(100, 12);
			StreetTB.Name = "StreetTB";
			StreetTB.Size = new Size(270, 20);
			label2.AutoSize = true;
			label2.Location = new Point(12, 41);
			label2.Name = "label2";
			label2.Text = "číslo domu";
			NumberTB.Location = new Point(100, 38);
			NumberTB.Name = "NumberTB";
			NumberTB.Size = new Size(270, 20);
			label3.AutoSize = true;
			label3.Location = new Point(12, 67);
			label3.Name = "label3";
			label3.Text = "město";
			CityTB.Location = new Point(100, 64);
			CityTB.Name = "CityTB";
			CityTB.Size = new Size(270, 20);
			label4.AutoSize = true;
			label4.Location = new Point(12, 93);
			label4.Name = "label4";
			label4.Text = "PSČ";
			PscTB.Location = new Point(100, 90);
			PscTB.Name = "PscTB";
			PscTB.Size = new Size(270, 20);
			AresButton.Location = new Point(12, 116);
			AresButton.Name = "AresButton";
			AresButton.Size = new Size(80, 30);
			AresButton.Text = "ARES";
			AresButton.UseVisualStyleBackColor = true;
			AresButton.Click += AresButton_Click;
			BackButton.Location = new Point(116, 122);
			BackButton.Name = "BackButton";
			BackButton.Size = new Size(124, 30);
			BackButton.Text = "Zpět";
			BackButton.UseVisualStyleBackColor = true;
			BackButton.Click += BackButton_Click;
			SaveAndQuitButton.Location = new Point(246, 122);
			SaveAndQuitButton.Name = "SaveAndQuitButton";
			SaveAndQuitButton.Size = new Size(124, 30);
			SaveAndQuitButton.Text = "Uložit";
			SaveAndQuitButton.UseVisualStyleBackColor = true;
			SaveAndQuitButton.Click += SaveAndQuitButton_Click;
			AutoScaleDimensions = new SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			BackColor = Color.FromArgb(212, 208, 200);
			ClientSize = new Size(384, 164);
			Controls.Add(label1);
			Controls.Add(StreetTB);
			Controls.Add(label2);
			Controls.Add(NumberTB);
			Controls.Add(label3);
			Controls.Add(CityTB);
			Controls.Add(label4);
			Controls.Add(PscTB);
			Controls.Add(AresButton);
			Controls.Add(BackButton);
			Controls.Add(SaveAndQuitButton);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			Name = "frmCustAddAdress";
			Text = "Adresa";
			TopMost = true;
			Load += frmCustAddAdress_Load;
			ResumeLayout(performLayout: false);
			PerformLayout();
		}
	}
}
