/*
 * Extension that switches a DataGridView's double buffering on or off by setting its non-public
 * DoubleBuffered property through reflection.
 */
using System.Windows.Forms;

namespace QuabeTec
{
    public static class CustomDataGridView
    {
        public static void DoubleBuffered(this DataGridView dgv, bool setting)
        {
            var dgvType = dgv.GetType();
            var pi = dgvType.GetProperty("DoubleBuffered",
                System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            pi.SetValue(dgv, setting, null);

        }
    }
}
