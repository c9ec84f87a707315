/*
 * Lets other code subscribe to refreshHandler and be told whenever OnRefreshData runs on this sale
 * form.
 */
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
        public event EventHandler refreshHandler;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void OnRefreshData()
        {
            // With no subscribers the event is null, so invoking it without this check would
            // throw.
            if (refreshHandler != null)
            {
                refreshHandler.Invoke(this, EventArgs.Empty);
            }
        }
    }
}
