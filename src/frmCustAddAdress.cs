using System.Windows.Forms;

namespace QuabeTec
{
    public partial class frmCustAddAdress : Form
    {
        private static frmCustAddAdress _instance;

        public static frmCustAddAdress GetInstance()
        {
            if (_instance == null || _instance.IsDisposed)
            {
                _instance = new frmCustAddAdress();
            }
            return _instance;
        }
    }
}
