using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing.Printing;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using Microsoft.Office.Interop.Excel;
using Microsoft.Win32;
using V5.API;
namespace V5
{
	public partial class SaleorderFrm : System.Windows.Forms.Form
	{

		private System.ComponentModel.IContainer components;
		private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtstaffid;
		public ComponentFactory.Krypton.Toolkit.KryptonPanel Panelm;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
		private System.Windows.Forms.ToolStripMenuItem sm_del;
		private System.Windows.Forms.ToolStripMenuItem sm_delall;
		private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel3;
		private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtstaffname;
		/// <summary>
		/// Fully qualified because the Excel interop namespace also declares a Button type, so the
		/// short name would be ambiguous.
		/// </summary>
		private System.Windows.Forms.Button btn_selectstaff;
		private ComponentFactory.Krypton.Toolkit.KryptonCheckBox cb;
		private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtmademan;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel14;
		private ComponentFactory.Krypton.Toolkit.KryptonButton btn_exit;
		private ComponentFactory.Krypton.Toolkit.KryptonButton btn_save;
		private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtremark;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel12;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel3;
		private ComponentFactory.Krypton.Toolkit.KryptonComboBox ComboBox1;
		private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtvipid;
		private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton1;
		private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel2;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel lb_state;
		private ComponentFactory.Krypton.Toolkit.KryptonComboBox ddlpaysort;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel18;
		private ComponentFactory.Krypton.Toolkit.KryptonComboBox ddltransportsort;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel17;
		private ComponentFactory.Krypton.Toolkit.KryptonTextBox kryptonTextBox3;
		private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtadd;
		private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtkcorpid;
		private System.Windows.Forms.Button btn_selectkcorp;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel13;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel10;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel6;

		private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;

		private ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker txtaddtime;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel lbcode;

		private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel11;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.MenuStrip menuStrip1;
		private System.Windows.Forms.ToolStripMenuItem tm_yy;
		private System.Windows.Forms.ToolStripMenuItem tm_tally;
		private System.Windows.Forms.ToolStripMenuItem tm_notally;
		private System.Windows.Forms.PictureBox pictureBox3;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Drawing.Printing.PrintDocument printDocument1;
		private ComponentFactory.Krypton.Toolkit.KryptonButton btn_savetally;
		private System.Windows.Forms.ToolStripMenuItem tm_allrebate;
		private System.Windows.Forms.ToolStripMenuItem sm_rebate;
		private System.Windows.Forms.ToolStripMenuItem sm_present;
		private System.Windows.Forms.ToolStripMenuItem sm_norebate;
		private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtlinkman;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel5;
		private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtstockid;
		private ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker txtshtime;
		private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel4;
		private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtrepaymoney;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel4;
		private ComponentFactory.Krypton.Toolkit.KryptonTextBox txttallytime;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel19;
		private ComponentFactory.Krypton.Toolkit.KryptonTextBox txttallyman;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel7;
		/// <summary>
		/// Public, unlike most controls here, so code outside the form can reach the grid. Changing
		/// its access or name changes that surface.
		/// </summary>
		public V5.API.DataGridViewSummary dv_grid;
		private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtmobile;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel8;
		private ComponentFactory.Krypton.Toolkit.KryptonComboBox ddlkcorp;
		private System.Windows.Forms.ToolStripMenuItem tm_yy1;
		/// <summary>
		/// Public for the same reason as dv_grid. Its columns use the "2" suffix so their field
		/// names do not clash with the item grid's columns.
		/// </summary>
		public V5.API.DataGridViewSummary dv_pro;
		private System.Windows.Forms.DataGridViewTextBoxColumn pro_id2;
		private System.Windows.Forms.DataGridViewTextBoxColumn pro_code2;
		private System.Windows.Forms.DataGridViewTextBoxColumn pro_name2;
		private System.Windows.Forms.DataGridViewTextBoxColumn pro_spec2;
		private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtpro;
		private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtmoney;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel9;
		private System.Windows.Forms.ToolStripMenuItem tm_cc;
		private System.Windows.Forms.ToolStripMenuItem tm_cc1;
		private System.Windows.Forms.ToolStripMenuItem tm_cc2;
		private ComponentFactory.Krypton.Toolkit.KryptonCheckBox cbprint;
		private MenuStrip menuStrip3;
		private ToolStripMenuItem tm_print;
		private ToolStripMenuItem tm_print1;
		private ToolStripMenuItem tm_print2;
		private ToolStripMenuItem tm_l;
		private DataGridViewTextBoxColumn pro_id;
		private DataGridViewTextBoxColumn pro_code;
		private DataGridViewTextBoxColumn pro_name;
		private DataGridViewTextBoxColumn pro_spec;
		private DataGridViewTextBoxColumn item_txm;
		private DataGridViewTextBoxColumn item_czm;
		private DataGridViewTextBoxColumn item_diy1;
		private DataGridViewTextBoxColumn item_diy2;
		private DataGridViewTextBoxColumn item_unit;
		private DataGridViewTextBoxColumn item_amount;
		private DataGridViewTextBoxColumn item_yprice;
		private DataGridViewTextBoxColumn item_rebate;
		private DataGridViewTextBoxColumn item_zprice;
		private DataGridViewTextBoxColumn item_zmoney;
		private DataGridViewTextBoxColumn item_taxrate;
		private DataGridViewTextBoxColumn item_price;
		private DataGridViewTextBoxColumn item_taxmoney;
		private DataGridViewTextBoxColumn item_money;
		private DataGridViewTextBoxColumn item_yycode;
		private DataGridViewTextBoxColumn pro_pamount;
		private DataGridViewTextBoxColumn item_diy3;
		private DataGridViewTextBoxColumn item_remark;
		private KryptonButton btnpro;
		private KryptonComboBox ddlunit;
		private KryptonComboBox ddlmb;
		private Regex reg2;
		private EventHandler aw;
		/// <summary>
		/// Protected, so subclasses of this form can reach the connection. Narrowing it to private
		/// removes that access.
		/// </summary>
		protected System.Data.OleDb.OleDbConnection objConn;
		/// <summary>
		/// Written with its full namespace because the Excel interop namespace imported above also
		/// declares a DataTable. A bare name would not compile while both usings remain.
		/// </summary>
		private System.Data.DataTable dt;
		public System.Windows.Forms.DataGridViewTextBoxEditingControl dgvTxt;
		private long CountLen;
		private long Len;
		private RemotableObjects.MyRemotableObject so;
		private string sql;
		private string sql3;
		private string sqlstr;
		private string sql1;
		private string rebate;
		private string sql2;
		private string code;
		private string yycode;
		private string itempro;
		private string itemamount;
		/// <summary>
		/// decimal keeps money amounts as exact base-10 values, so a sum such as 0.1 + 0.2 gives
		/// exactly 0.3 rather than a binary rounding error.
		/// </summary>
		private decimal moneys;
		private decimal ymoneys;
		private decimal repaymoney;
		private DataBaseConn con;
		private DataQuery dp;
		/// <summary>
		/// Fully qualified for the same DataTable clash with the Excel interop namespace.
		/// </summary>
		private System.Data.DataTable dt2;
		private System.Data.DataTable dt1;
		private System.Data.DataSet ds1;
		private System.Data.DataSet ds2;
		private System.Data.DataSet ds3;
		private string strsql;

		/// <summary>
		/// NoInlining stops the JIT from inlining this method, so it always runs as its own frame
		/// and shows up under its own name in stack traces.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
			// Dispose(false) comes from the finalizer, when other managed objects may already be
			// finalized, so the container is disposed only on an explicit Dispose. components
			// stays null when the designer added nothing that needs a container, which is why it
			// is checked.
			if (disposing && (components != null))
			{
				// Disposing the container also disposes every component the designer registered in
				// it, such as menus and the print document.
				components.Dispose();
			}
			// Always runs, even when disposing is false, so the base form can release its window
			// handle and controls. Moving it above the container cleanup would dispose the form
			// before its components.
			base.Dispose(disposing);
		}
	}
}
