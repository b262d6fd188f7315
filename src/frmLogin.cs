/*
 * Login dialog, reused through GetInstance until it is disposed. The button, which AcceptButton
 * also ties to the Enter key, checks the password with LogUser. It opens the main window only for
 * a user allowed into it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace QuabeTec
{
    public partial class frmLogin : Form
    {
        private static frmLogin _instance;
        private Label label1;
        private TextBox PasswordTB;
        private Button LoginButton;

        public static frmLogin GetInstance()
        {
            if (_instance == null || _instance.IsDisposed)
            {
                _instance = new frmLogin();
            }
            return _instance;
        }

        public frmLogin()
        {
            InitializeComponent();
        }

        private void LoginButton_Click(object sender, EventArgs e)
        {
            if (LogUser.VerifyUser(PasswordTB.Text) && LogUser.loggedUser.MainEnter)
            {
                Engine.frmMainShow();
                Hide();
            }
            // Cleared after success and failure alike, so the hidden form keeps no password.
            PasswordTB.Text = string.Empty;
        }

        private void InitializeComponent()
        {
            label1 = new Label();
            PasswordTB = new TextBox();
            LoginButton = new Button();
            SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(12, 15);
            label1.Name = "label1";
            label1.Text = "heslo";
            // 
            // PasswordTB
            // 
            PasswordTB.Location = new Point(60, 12);
            PasswordTB.Name = "PasswordTB";
            PasswordTB.PasswordChar = '*';
            PasswordTB.Size = new Size(160, 20);
            PasswordTB.TabIndex = 0;
            // 
            // LoginButton
            // 
            LoginButton.Location = new Point(120, 40);
            LoginButton.Name = "LoginButton";
            LoginButton.Size = new Size(100, 26);
            LoginButton.TabIndex = 1;
            LoginButton.Text = "Přihlásit";
            LoginButton.UseVisualStyleBackColor = true;
            LoginButton.Click += LoginButton_Click;
            // 
            // frmLogin
            // 
            AcceptButton = LoginButton;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(224, 224, 224);
            ClientSize = new Size(234, 76);
            Controls.Add(label1);
            Controls.Add(PasswordTB);
            Controls.Add(LoginButton);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            Name = "frmLogin";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "QuabeTec - přihlášení";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
