using System.Windows.Forms;

namespace QuabeTec
{
    public partial class frmCustAddContact : Form
    {
        private static frmCustAddContact _instance;

        public static frmCustAddContact GetInstance()
        {
            if (_instance == null || _instance.IsDisposed)
            {
                _instance = new frmCustAddContact();
            }
            return _instance;
        }
    }
}
