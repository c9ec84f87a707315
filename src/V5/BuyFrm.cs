using System;
using System.Data.OleDb;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace V5 {
	public partial class BuyFrm : Form {
		/// <summary>
		/// Kept out of inlining so the method stays a distinct frame for callers.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void OnRefreshData() {
			// With no subscribers the field is null, so the raise is skipped.
			if (refreshHandler != null) {
				refreshHandler(this, EventArgs.Empty);
			}
		}
	}
}
