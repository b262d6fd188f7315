using System.Windows.Forms;

namespace QuabeTec
{
    public partial class frmCustAdd : Form
    {
        private static frmCustAdd _instance;

        public static frmCustAdd GetInstance()
        {
            if (_instance == null || _instance.IsDisposed)
            {
                _instance = new frmCustAdd();
            }
            return _instance;
        }
    }
}
