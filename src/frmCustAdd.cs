/*
 * Edits a customer's name, IČO and DIČ in a small fixed dialog. AppState.newCutomer decides
 * whether this is a new customer or the one held in CurCust.currentCustomer. Load fills the boxes
 * only in edit mode. Saving runs an INSERT or an UPDATE against o_zak, then raises
 * AppState.refreshCustInfo and closes. Two picture boxes check the typed IČO and DIČ through
 * Engine and turn green or red.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace QuabeTec
{
	public partial class frmCustAdd : Form
	{
		/// <summary>
		/// GetInstance returns this until the form is disposed, so repeated requests reuse the one
		/// live dialog.
		/// </summary>
		private static frmCustAdd _instance;

		private Label label1;

		private TextBox NameTB;

		private Label label2;

		private TextBox IcoTB;

		private Label label3;

		private TextBox DicTB;

		private PictureBox AresPictureBox;

		private PictureBox AdisPictureBox;

		private Button BackButton;

		private Button SaveAndQuitButton;

		public static frmCustAdd GetInstance()
		{
			if (_instance == null || _instance.IsDisposed)
				_instance = new frmCustAdd();
			return _instance;
		}

		public frmCustAdd()
		{
			InitializeComponent();
		}

		private void frmCustAdd_Load(object sender, EventArgs e)
		{
			// For a new customer the boxes stay empty; otherwise they start from the shared record
			// that the main list fills on selection.
			if (AppState.newCutomer)
				return;

			NameTB.Text = CurCust.currentCustomer.CustName;
			IcoTB.Text = CurCust.currentCustomer.ICO;
			DicTB.Text = CurCust.currentCustomer.DIC;
		}

		private void SaveAndQuitButton_Click(object sender, EventArgs e)
		{
			using (var conn = new SqlConnection(AppState.ConnectionString))
			{
				conn.Open();
				// Both statements share one parameter list, so @IDzak is added either way and only
				// the UPDATE reads it.
				var strSQL = AppState.newCutomer
					? "INSERT INTO o_zak(nazev, ico, dic, create_by) VALUES(@nazev, @ico, @dic, @by)"
					: "UPDATE o_zak SET nazev = @nazev, ico = @ico, dic = @dic, change_by = @by WHERE IDzak = @IDzak";
				using (var command = new SqlCommand(strSQL, conn))
				{
					command.Parameters.AddWithValue("@IDzak", CurCust.currentCustomer.IDzak);
					command.Parameters.AddWithValue("@nazev", NameTB.Text);
					command.Parameters.AddWithValue("@ico", IcoTB.Text);
					command.Parameters.AddWithValue("@dic", DicTB.Text);
					command.Parameters.AddWithValue("@by", Engine.GetCurrentTime(true) + " " + LogUser.loggedUser.Name);
					command.ExecuteNonQuery();
				}
			}
			// The main form's timer polls this flag and reloads its list.
			AppState.refreshCustInfo = true;
			Close();
		}

		private void AresPictureBox_Click(object sender, EventArgs e)
		{
			// GetARESXML takes no argument, so the typed IČO is put into the shared record for the
			// call and the previous value is put back afterwards. A non-null result shows the
			// green image.
			string customerICO = CurCust.currentCustomer.ICO;
			CurCust.currentCustomer.ICO = IcoTB.Text;
			AresPictureBox.Image = Engine.GetARESXML() != null ? Properties.Resources.GreenARES : Properties.Resources.RedARES;
			CurCust.currentCustomer.ICO = customerICO;
		}

		private void AdisPictureBox_Click(object sender, EventArgs e)
		{
			string customerDIC = CurCust.currentCustomer.DIC;
			CurCust.currentCustomer.DIC = DicTB.Text;
			// This is the same swap for DIČ, but here the image is green only when the result
			// equals "NE".
			AdisPictureBox.Image = Engine.GetADISXML() == "NE" ? Properties.Resources.GreenADIS : Properties.Resources.RedADIS;
			CurCust.currentCustomer.DIC = customerDIC;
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
			IcoTB = new TextBox();
			label3 = new Label();
			DicTB = new TextBox();
			AresPictureBox = new PictureBox();
			AdisPictureBox = new PictureBox();
			BackButton = new Button();
			SaveAndQuitButton = new Button();
			((System.ComponentModel.ISupportInitialize)AresPictureBox).BeginInit();
			((System.ComponentModel.ISupportInitialize)AdisPictureBox).BeginInit();
			SuspendLayout();
			label1.AutoSize = true;
			label1.Location = new Point(12, 15);
			label1.Name = "label1";
			label1.Text = "název";
			NameTB.Location = new Point(70, 12);
			NameTB.Name = "NameTB";
			NameTB.Size = new Size(300, 20);
			label2.AutoSize = true;
			label2.Location = new Point(12, 41);
			label2.Name = "label2";
			label2.Text = "IČO";
			IcoTB.Location = new Point(70, 38);
			IcoTB.Name = "IcoTB";
			IcoTB.Size = new Size(120, 20);
			label3.AutoSize = true;
			label3.Location = new Point(12, 67);
			label3.Name = "label3";
			label3.Text = "DIČ";
			DicTB.Location = new Point(70, 64);
			DicTB.Name = "DicTB";
			DicTB.Size = new Size(120, 20);
			AresPictureBox.BorderStyle = BorderStyle.FixedSingle;
			AresPictureBox.Cursor = Cursors.Hand;
			AresPictureBox.Location = new Point(196, 36);
			AresPictureBox.Name = "AresPictureBox";
			AresPictureBox.Size = new Size(24, 24);
			AresPictureBox.Click += AresPictureBox_Click;
			AdisPictureBox.BorderStyle = BorderStyle.FixedSingle;
			AdisPictureBox.Cursor = Cursors.Hand;
			AdisPictureBox.Location = new Point(196, 62);
			AdisPictureBox.Name = "AdisPictureBox";
			AdisPictureBox.Size = new Size(24, 24);
			AdisPictureBox.Click += AdisPictureBox_Click;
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
			Controls.Add(IcoTB);
			Controls.Add(label3);
			Controls.Add(DicTB);
			Controls.Add(AresPictureBox);
			Controls.Add(AdisPictureBox);
			Controls.Add(BackButton);
			Controls.Add(SaveAndQuitButton);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			Name = "frmCustAdd";
			Text = "Zákazník";
			TopMost = true;
			Load += frmCustAdd_Load;
			((System.ComponentModel.ISupportInitialize)AresPictureBox).EndInit();
			((System.ComponentModel.ISupportInitialize)AdisPictureBox).EndInit();
			ResumeLayout(performLayout: false);
			PerformLayout();
		}
	}
}
