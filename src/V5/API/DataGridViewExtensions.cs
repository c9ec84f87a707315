/*
 * Extension method that switches the non-public DoubleBuffered property of a DataGridView on or
 * off through reflection, since the control does not expose it publicly.
 */
using System.Windows.Forms;
using System.Reflection;

namespace V5.API
{
    public static class DataGridViewExtensions
    {
        public static void DoubleBuffered(this DataGridView dgv, bool setting)
        {
            System.Type dgvType = dgv.GetType();
            PropertyInfo pi = dgvType.GetProperty("DoubleBuffered",
                                                  BindingFlags.Instance | BindingFlags.NonPublic);
            pi.SetValue(dgv, setting, null);
        } 
    }
}
