using System.Windows.Forms;

namespace QuabeTec
{
    public partial class frmCustMain : Form
    {
        private static frmCustMain _instance;

        public static frmCustMain GetInstance()
        {
            if (_instance == null || _instance.IsDisposed)
            {
                _instance = new frmCustMain();
            }
            return _instance;
        }
    }
}
