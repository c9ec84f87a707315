/*
 * A purchase or return form shows item lines in a grid with a read-only total box below it. getsum
 * writes the sum of item_money into that box, and OnRefreshData notifies subscribers.
 */
using System;
using System.Data.OleDb;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace V5 {
	public partial class BuyFrm : Form {
		private System.ComponentModel.IContainer components = null;
		private V5.API.DataGridViewSummary dv_grid;
		private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtmoney;

		/// <summary>
		/// Raised by OnRefreshData.
		/// </summary>
		public event EventHandler refreshHandler;

		/// <summary>
		/// MainBuyForm opens it with mode 1 for a purchase and 2 for a return.
		/// </summary>
		public BuyFrm(string arg1, string arg2, int mode) {
			InitializeComponent();
		}

		/// <summary>
		/// Totals the lines' amounts into txtmoney.
		/// </summary>
		public void getsum() {
			// The format is "F" plus Login.s_pricexsw decimal places, so 2 places turns 12.5 into
			// "12.50".
			txtmoney.Text = dv_grid.Sum("item_money").ToString("F" + Login.s_pricexsw);
		}

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			this.dv_grid = new V5.API.DataGridViewSummary();
			this.txtmoney = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
			((System.ComponentModel.ISupportInitialize)(this.dv_grid)).BeginInit();
			this.SuspendLayout();
			// 
			// dv_grid
			// 
			this.dv_grid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.dv_grid.Columns.Add("pro_id", "");
			this.dv_grid.Columns.Add("pro_code", "");
			this.dv_grid.Columns.Add("pro_name", "");
			this.dv_grid.Columns.Add("pro_spec", "");
			this.dv_grid.Columns.Add("item_txm", "");
			this.dv_grid.Columns.Add("item_czm", "");
			this.dv_grid.Columns.Add("item_diy1", "");
			this.dv_grid.Columns.Add("item_diy2", "");
			this.dv_grid.Columns.Add("item_unit", "");
			this.dv_grid.Columns.Add("item_amount", "");
			this.dv_grid.Columns.Add("item_yprice", "");
			this.dv_grid.Columns.Add("item_rebate", "");
			this.dv_grid.Columns.Add("item_zprice", "");
			this.dv_grid.Columns.Add("item_zmoney", "");
			this.dv_grid.Columns.Add("item_taxrate", "");
			this.dv_grid.Columns.Add("item_price", "");
			this.dv_grid.Columns.Add("item_taxmoney", "");
			this.dv_grid.Columns.Add("item_money", "");
			this.dv_grid.Columns.Add("item_yycode", "");
			this.dv_grid.Columns.Add("pro_pamount", "");
			this.dv_grid.Columns.Add("item_diy3", "");
			this.dv_grid.Columns.Add("item_remark", "");
			this.dv_grid.Location = new System.Drawing.Point(0, 0);
			this.dv_grid.Name = "dv_grid";
			this.dv_grid.Size = new System.Drawing.Size(900, 440);
			this.dv_grid.TabIndex = 0;
			this.dv_grid.CellValueChanged += new DataGridViewCellEventHandler(this.dv_grid_CellValueChanged);
			// 
			// txtmoney
			// 
			this.txtmoney.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.txtmoney.Location = new System.Drawing.Point(760, 450);
			this.txtmoney.Name = "txtmoney";
			this.txtmoney.ReadOnly = true;
			this.txtmoney.Size = new System.Drawing.Size(130, 20);
			this.txtmoney.TabIndex = 1;
			// 
			// BuyFrm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(900, 480);
			this.Controls.Add(this.dv_grid);
			this.Controls.Add(this.txtmoney);
			this.Name = "BuyFrm";
			this.StartPosition = FormStartPosition.CenterScreen;
			((System.ComponentModel.ISupportInitialize)(this.dv_grid)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void OnRefreshData() {
			// With no subscribers the event is null, and invoking it would throw.
			if (refreshHandler != null) {
				refreshHandler(this, EventArgs.Empty);
			}
		}
	}
}
