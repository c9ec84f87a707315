/*
 * Defines a Windows Forms sale-order entry screen. It has transport, payment and ship-date inputs
 * above a grid of item lines, and a read-only box below the grid shows the order total. The
 * constructor builds the controls first. It then fills the transport and payment drop-downs from
 * two lookup tables through one shared DataBaseConn instance. InitializeComponent creates and
 * names the item grid's columns, and getsum relies on those names by reading the column called
 * item_money. A right-click menu on the grid and one menu-bar item send their clicks to the form's
 * Click handlers.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing.Printing;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using Microsoft.Win32;
using V5.API;
namespace V5
{
	public partial class SaleorderFrm : System.Windows.Forms.Form
	{

		/// <summary>
		/// Holds the components that are not child controls, here the grid's context menu, so that
		/// Dispose can release them.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtstaffid;
		public ComponentFactory.Krypton.Toolkit.KryptonPanel Panelm;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
		private System.Windows.Forms.ToolStripMenuItem sm_del;
		private System.Windows.Forms.ToolStripMenuItem sm_delall;
		private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel3;
		private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtstaffname;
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
		/// Holds the item lines of the order. getsum totals its item_money column, and the grid
		/// also hosts the hidden btnpro button and ddlunit list as child controls.
		/// </summary>
		public V5.API.DataGridViewSummary dv_grid;
		private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtmobile;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel8;
		private ComponentFactory.Krypton.Toolkit.KryptonComboBox ddlkcorp;
		private System.Windows.Forms.ToolStripMenuItem tm_yy1;
		/// <summary>
		/// A second grid with id, code, name and spec columns. It starts hidden and sits on the
		/// form itself rather than inside dv_grid.
		/// </summary>
		public V5.API.DataGridViewSummary dv_pro;
		private System.Windows.Forms.DataGridViewTextBoxColumn pro_id2;
		private System.Windows.Forms.DataGridViewTextBoxColumn pro_code2;
		private System.Windows.Forms.DataGridViewTextBoxColumn pro_name2;
		private System.Windows.Forms.DataGridViewTextBoxColumn pro_spec2;
		private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtpro;
		/// <summary>
		/// Read-only box anchored bottom-right that shows the total written by getsum.
		/// </summary>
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
		/// <summary>
		/// Matches text that starts with four digits, a dash or slash, one or two digits, another
		/// dash or slash and one or two more digits. Only the start is anchored, so trailing text
		/// such as a time still matches.
		/// </summary>
		private Regex reg2;
		private EventHandler aw;
		protected System.Data.OleDb.OleDbConnection objConn;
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
		private decimal moneys;
		private decimal ymoneys;
		private decimal repaymoney;
		/// <summary>
		/// Database helper created in the constructor. Both list-binding methods call its getDT
		/// with a fixed query.
		/// </summary>
		private DataBaseConn con;
		private System.Data.DataTable dt2;
		private System.Data.DataTable dt1;
		private System.Data.DataSet ds1;
		private System.Data.DataSet ds2;
		private System.Data.DataSet ds3;
		private string strsql;

		/// <summary>
		/// Opens with the transport and payment lists filled from the database.
		/// </summary>
		public SaleorderFrm()
		{
			// Must run first, because the binding calls below set properties on combo boxes that
			// exist only after this creates them.
			InitializeComponent();
			// Created before the binding calls because each of them queries through it.
			con = new DataBaseConn();
			// The ship date must read as year, month and day.
			reg2 = new Regex(@"^\d{4}[-/]\d{1,2}[-/]\d{1,2}");
			Bandtransportsort();
			Bandpaysort();
		}

		/// <summary>
		/// Totals the lines' amounts into txtmoney.
		/// </summary>
		private void getsum()
		{
			// Formats as fixed-point with Login.s_pricexsw decimal places. If that setting is 2
			// and the lines' item_money values are 10 and 2.5, the box reads 12.50. The column
			// name must match the one set in InitializeComponent.
			this.txtmoney.Text = this.dv_grid.Sum("item_money").ToString("F" + Login.s_pricexsw);
		}

		/// <summary>
		/// 货运方式: binds the list to the transportsort table.
		/// </summary>
		private void Bandtransportsort()
		{
			// The display and value members are set before DataSource, so the list shows
			// transportsort_name text as soon as it binds and reports transportsort_id as
			// SelectedValue.
			this.ddltransportsort.DisplayMember = "transportsort_name";
			this.ddltransportsort.ValueMember = "transportsort_id";
			this.ddltransportsort.DataSource = con.getDT("select transportsort_id, transportsort_name from transportsort order by transportsort_id");
		}

		/// <summary>
		/// 付款方式: binds the list to the paysort table.
		/// </summary>
		private void Bandpaysort()
		{
			// Follows the same pattern as the transport list: names are shown, ids are the values,
			// and rows are ordered by id.
			this.ddlpaysort.DisplayMember = "paysort_name";
			this.ddlpaysort.ValueMember = "paysort_id";
			this.ddlpaysort.DataSource = con.getDT("select paysort_id, paysort_name from paysort order by paysort_id");
		}

		/// <summary>
		/// Creates every control, wires its events and lays out the form. Layout is suspended and
		/// both grids stay in BeginInit until all columns and child controls are added; EndInit
		/// then runs before the form resumes layout. The drop-downs use DropDownList style, so only
		/// bound rows can be picked. The txtshtime picker sends Click and ValueChanged to the
		/// txtfhtime handlers. btnpro, ddlunit, txtpro and dv_pro all start hidden. The column Name
		/// values set here are the keys getsum uses.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.menuStrip1 = new MenuStrip();
			this.tm_allrebate = new ToolStripMenuItem();
			this.contextMenuStrip1 = new ContextMenuStrip(this.components);
			this.sm_del = new ToolStripMenuItem();
			this.sm_present = new ToolStripMenuItem();
			this.sm_norebate = new ToolStripMenuItem();
			this.ddltransportsort = new KryptonComboBox();
			this.ddlpaysort = new KryptonComboBox();
			this.txtshtime = new KryptonDateTimePicker();
			this.dv_grid = new V5.API.DataGridViewSummary();
			this.pro_id = new DataGridViewTextBoxColumn();
			this.pro_code = new DataGridViewTextBoxColumn();
			this.pro_name = new DataGridViewTextBoxColumn();
			this.pro_spec = new DataGridViewTextBoxColumn();
			this.item_txm = new DataGridViewTextBoxColumn();
			this.item_czm = new DataGridViewTextBoxColumn();
			this.item_diy1 = new DataGridViewTextBoxColumn();
			this.item_diy2 = new DataGridViewTextBoxColumn();
			this.item_unit = new DataGridViewTextBoxColumn();
			this.item_amount = new DataGridViewTextBoxColumn();
			this.item_yprice = new DataGridViewTextBoxColumn();
			this.item_rebate = new DataGridViewTextBoxColumn();
			this.item_zprice = new DataGridViewTextBoxColumn();
			this.item_zmoney = new DataGridViewTextBoxColumn();
			this.item_taxrate = new DataGridViewTextBoxColumn();
			this.item_price = new DataGridViewTextBoxColumn();
			this.item_taxmoney = new DataGridViewTextBoxColumn();
			this.item_money = new DataGridViewTextBoxColumn();
			this.item_yycode = new DataGridViewTextBoxColumn();
			this.pro_pamount = new DataGridViewTextBoxColumn();
			this.item_diy3 = new DataGridViewTextBoxColumn();
			this.item_remark = new DataGridViewTextBoxColumn();
			this.btnpro = new KryptonButton();
			this.ddlunit = new KryptonComboBox();
			this.txtpro = new KryptonTextBox();
			this.dv_pro = new V5.API.DataGridViewSummary();
			this.pro_id2 = new DataGridViewTextBoxColumn();
			this.pro_code2 = new DataGridViewTextBoxColumn();
			this.pro_name2 = new DataGridViewTextBoxColumn();
			this.pro_spec2 = new DataGridViewTextBoxColumn();
			this.txtmoney = new KryptonTextBox();
			this.menuStrip1.SuspendLayout();
			this.contextMenuStrip1.SuspendLayout();
			((ISupportInitialize)(this.dv_grid)).BeginInit();
			((ISupportInitialize)(this.dv_pro)).BeginInit();
			this.SuspendLayout();
			// 
			// menuStrip1
			// 
			this.menuStrip1.Items.AddRange(new ToolStripItem[] { this.tm_allrebate });
			this.menuStrip1.Location = new System.Drawing.Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new System.Drawing.Size(900, 24);
			this.menuStrip1.TabIndex = 0;
			// 
			// tm_allrebate
			// 
			this.tm_allrebate.Name = "tm_allrebate";
			this.tm_allrebate.Text = "整单折扣";
			this.tm_allrebate.Click += new EventHandler(this.tm_allrebate_Click);
			// 
			// contextMenuStrip1
			// 
			this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] { this.sm_del, this.sm_present, this.sm_norebate });
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			// 
			// sm_del
			// 
			this.sm_del.Name = "sm_del";
			this.sm_del.Text = "删除行";
			this.sm_del.Click += new EventHandler(this.sm_del_Click);
			// 
			// sm_present
			// 
			this.sm_present.Name = "sm_present";
			this.sm_present.Text = "赠品";
			this.sm_present.Click += new EventHandler(this.sm_present_Click);
			// 
			// sm_norebate
			// 
			this.sm_norebate.Name = "sm_norebate";
			this.sm_norebate.Text = "取消折扣";
			this.sm_norebate.Click += new EventHandler(this.sm_norebate_Click);
			// 
			// ddltransportsort
			// 
			this.ddltransportsort.DropDownStyle = ComboBoxStyle.DropDownList;
			this.ddltransportsort.Location = new System.Drawing.Point(12, 34);
			this.ddltransportsort.Name = "ddltransportsort";
			this.ddltransportsort.Size = new System.Drawing.Size(150, 20);
			this.ddltransportsort.TabIndex = 1;
			this.ddltransportsort.DropDownClosed += new EventHandler(this.ddltransportsort_DropDownClosed);
			// 
			// ddlpaysort
			// 
			this.ddlpaysort.DropDownStyle = ComboBoxStyle.DropDownList;
			this.ddlpaysort.Location = new System.Drawing.Point(180, 34);
			this.ddlpaysort.Name = "ddlpaysort";
			this.ddlpaysort.Size = new System.Drawing.Size(150, 20);
			this.ddlpaysort.TabIndex = 2;
			this.ddlpaysort.DropDownClosed += new EventHandler(this.ddlpaysort_DropDownClosed);
			// 
			// txtshtime
			// 
			this.txtshtime.Location = new System.Drawing.Point(348, 34);
			this.txtshtime.Name = "txtshtime";
			this.txtshtime.Size = new System.Drawing.Size(150, 20);
			this.txtshtime.TabIndex = 3;
			this.txtshtime.Click += new EventHandler(this.txtfhtime_Click);
			this.txtshtime.ValueChanged += new EventHandler(this.txtfhtime_ValueChanged);
			// 
			// dv_grid
			// 
			this.dv_grid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.dv_grid.Columns.AddRange(new DataGridViewColumn[] { this.pro_id, this.pro_code, this.pro_name, this.pro_spec, this.item_txm, this.item_czm, this.item_diy1, this.item_diy2, this.item_unit, this.item_amount, this.item_yprice, this.item_rebate, this.item_zprice, this.item_zmoney, this.item_taxrate, this.item_price, this.item_taxmoney, this.item_money, this.item_yycode, this.pro_pamount, this.item_diy3, this.item_remark });
			this.dv_grid.ContextMenuStrip = this.contextMenuStrip1;
			this.dv_grid.Controls.Add(this.btnpro);
			this.dv_grid.Controls.Add(this.ddlunit);
			this.dv_grid.Location = new System.Drawing.Point(0, 66);
			this.dv_grid.Name = "dv_grid";
			this.dv_grid.Size = new System.Drawing.Size(900, 380);
			this.dv_grid.TabIndex = 4;
			this.dv_grid.CellMouseClick += new DataGridViewCellMouseEventHandler(this.dv_grid_CellMouseClick);
			this.dv_grid.SizeChanged += new EventHandler(this.dv_grid_SizeChanged);
			this.pro_id.Name = "pro_id";
			this.pro_code.Name = "pro_code";
			this.pro_name.Name = "pro_name";
			this.pro_spec.Name = "pro_spec";
			this.item_txm.Name = "item_txm";
			this.item_czm.Name = "item_czm";
			this.item_diy1.Name = "item_diy1";
			this.item_diy2.Name = "item_diy2";
			this.item_unit.Name = "item_unit";
			this.item_amount.Name = "item_amount";
			this.item_yprice.Name = "item_yprice";
			this.item_rebate.Name = "item_rebate";
			this.item_zprice.Name = "item_zprice";
			this.item_zmoney.Name = "item_zmoney";
			this.item_taxrate.Name = "item_taxrate";
			this.item_price.Name = "item_price";
			this.item_taxmoney.Name = "item_taxmoney";
			this.item_money.Name = "item_money";
			this.item_yycode.Name = "item_yycode";
			this.pro_pamount.Name = "pro_pamount";
			this.item_diy3.Name = "item_diy3";
			this.item_remark.Name = "item_remark";
			// 
			// btnpro
			// 
			this.btnpro.Name = "btnpro";
			this.btnpro.Size = new System.Drawing.Size(20, 23);
			this.btnpro.Visible = false;
			// 
			// ddlunit
			// 
			this.ddlunit.Name = "ddlunit";
			this.ddlunit.Visible = false;
			// 
			// txtpro
			// 
			this.txtpro.Name = "txtpro";
			this.txtpro.Visible = false;
			// 
			// dv_pro
			// 
			this.dv_pro.Columns.AddRange(new DataGridViewColumn[] { this.pro_id2, this.pro_code2, this.pro_name2, this.pro_spec2 });
			this.dv_pro.Name = "dv_pro";
			this.dv_pro.Size = new System.Drawing.Size(350, 160);
			this.dv_pro.Visible = false;
			this.pro_id2.Name = "pro_id2";
			this.pro_code2.Name = "pro_code2";
			this.pro_name2.Name = "pro_name2";
			this.pro_spec2.Name = "pro_spec2";
			// 
			// txtmoney
			// 
			this.txtmoney.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.txtmoney.Location = new System.Drawing.Point(760, 456);
			this.txtmoney.Name = "txtmoney";
			this.txtmoney.ReadOnly = true;
			this.txtmoney.Size = new System.Drawing.Size(130, 20);
			this.txtmoney.TabIndex = 5;
			// 
			// SaleorderFrm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(900, 490);
			this.Controls.Add(this.txtpro);
			this.Controls.Add(this.dv_pro);
			this.Controls.Add(this.dv_grid);
			this.Controls.Add(this.ddltransportsort);
			this.Controls.Add(this.ddlpaysort);
			this.Controls.Add(this.txtshtime);
			this.Controls.Add(this.txtmoney);
			this.Controls.Add(this.menuStrip1);
			this.MainMenuStrip = this.menuStrip1;
			this.Name = "SaleorderFrm";
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "";
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.contextMenuStrip1.ResumeLayout(false);
			((ISupportInitialize)(this.dv_grid)).EndInit();
			((ISupportInitialize)(this.dv_pro)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
			// disposing is true only on an explicit Dispose call, so the container is left alone
			// when this runs from a finalizer. The null check covers a container that was never
			// created.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			// Always called, so the base Form releases its child controls and window handle.
			base.Dispose(disposing);
		}
	}
}
