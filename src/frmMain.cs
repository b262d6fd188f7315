/*
 * Main menu: three icons sit inside the docked background picture and open modules through Engine.
 * The customer and catalog icons first check the logged user's permission flags and show an error
 * when a flag is not set; the warehouse icon checks none. Closing this window ends the
 * application, since the login form is only hidden.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace QuabeTec
{
    public partial class frmMain : Form
    {
        private static frmMain _instance;
        private PictureBox MainImage;
        private PictureBox UserIcon;
        private PictureBox CatalogIcon;
        private PictureBox WarehouseIcon;

        /// <summary>
        /// Reuses the single window until it is disposed, then builds a new one.
        /// </summary>
        public static frmMain GetInstance()
        {
            if (_instance == null || _instance.IsDisposed)
            {
                _instance = new frmMain();
            }
            return _instance;
        }

        public frmMain()
        {
            InitializeComponent();
        }

        private void UserIcon_Click(object sender, EventArgs e)
        {
            if (!LogUser.loggedUser.ZakEnter)
                MessageBox.Show("Tento uživatel nemá přístup do modulu zákazníků.", "Nedostatečné oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            else
                Engine.frmCustMainShow();
        }

        private void CatalogIcon_Click(object sender, EventArgs e)
        {
            if (!LogUser.loggedUser.KatEnter)
                MessageBox.Show("Tento uživatel nemá přístup do katalogu.", "Nedostatečné oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            else
                Engine.frmCatalogSPShow();
        }

        private void WarehouseIcon_Click(object sender, EventArgs e)
        {
            Engine.frmWarehouseManagementShow();
        }

        private void frmMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Exit stops the message loop even while the hidden login form still exists.
            Application.Exit();
        }

        private void InitializeComponent()
        {
            MainImage = new PictureBox();
            UserIcon = new PictureBox();
            CatalogIcon = new PictureBox();
            WarehouseIcon = new PictureBox();
            ((System.ComponentModel.ISupportInitialize)MainImage).BeginInit();
            ((System.ComponentModel.ISupportInitialize)UserIcon).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CatalogIcon).BeginInit();
            ((System.ComponentModel.ISupportInitialize)WarehouseIcon).BeginInit();
            SuspendLayout();
            // 
            // UserIcon
            // 
            UserIcon.Cursor = Cursors.Hand;
            UserIcon.Image = Properties.Resources.UserIcon;
            UserIcon.Location = new Point(60, 136);
            UserIcon.Name = "UserIcon";
            UserIcon.Size = new Size(128, 128);
            UserIcon.Click += UserIcon_Click;
            // 
            // CatalogIcon
            // 
            CatalogIcon.Cursor = Cursors.Hand;
            CatalogIcon.Image = Properties.Resources.CatalogIcon;
            CatalogIcon.Location = new Point(236, 136);
            CatalogIcon.Name = "CatalogIcon";
            CatalogIcon.Size = new Size(128, 128);
            CatalogIcon.Click += CatalogIcon_Click;
            // 
            // WarehouseIcon
            // 
            WarehouseIcon.Cursor = Cursors.Hand;
            WarehouseIcon.Image = Properties.Resources.WarehouseIcon;
            WarehouseIcon.Location = new Point(412, 136);
            WarehouseIcon.Name = "WarehouseIcon";
            WarehouseIcon.Size = new Size(128, 128);
            WarehouseIcon.Click += WarehouseIcon_Click;
            // 
            // MainImage
            // 
            MainImage.Controls.Add(UserIcon);
            MainImage.Controls.Add(CatalogIcon);
            MainImage.Controls.Add(WarehouseIcon);
            MainImage.Dock = DockStyle.Fill;
            MainImage.Image = Properties.Resources.MainImage;
            MainImage.Name = "MainImage";
            // 
            // frmMain
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(600, 400);
            Controls.Add(MainImage);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            Name = "frmMain";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "QuabeTec";
            FormClosed += frmMain_FormClosed;
            ((System.ComponentModel.ISupportInitialize)MainImage).EndInit();
            ((System.ComponentModel.ISupportInitialize)UserIcon).EndInit();
            ((System.ComponentModel.ISupportInitialize)CatalogIcon).EndInit();
            ((System.ComponentModel.ISupportInitialize)WarehouseIcon).EndInit();
            ResumeLayout(false);
        }
    }
}
