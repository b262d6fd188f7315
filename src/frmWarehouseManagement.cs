using System.Windows.Forms;

namespace QuabeTec
{
    public partial class frmWarehouseManagement : Form
    {
        private static frmWarehouseManagement _instance;

        public static frmWarehouseManagement GetInstance()
        {
            if (_instance == null || _instance.IsDisposed)
            {
                _instance = new frmWarehouseManagement();
            }
            return _instance;
        }
    }
}
