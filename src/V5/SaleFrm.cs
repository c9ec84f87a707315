using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace V5
{
    public partial class SaleFrm : Form
    {
        /// <summary>
        /// Raised by OnRefreshData.
        /// </summary>
        public event EventHandler ax;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void OnRefreshData()
        {
            // Null means no listener is registered, so nothing is raised and no refresh happens.
            bool flag = ax == null;
            if (!flag)
            {
                // Listeners receive this form as sender and carry no event data.
                ax.Invoke(this, EventArgs.Empty);
            }
        }
    }
}
