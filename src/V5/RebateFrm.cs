/*
 * Collects a whole-order discount as three raw strings: the kind chosen in the list, the rate and
 * the amount. OK copies them into the public fields without checking or parsing them and closes
 * with OK; closing any other way leaves all three fields empty.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace V5
{
    /// <summary>
    /// 整单折扣: asks for the kind of discount, the rate and the amount. SaleorderFrm reads
    /// rebatesort, rebate and money after OK.
    /// </summary>
    public class RebateFrm : Form
    {
        public string rebatesort = "";
        public string rebate = "";
        public string money = "";

        private IContainer components = null;
        private KryptonComboBox ddlrebatesort;
        private KryptonLabel kryptonLabel1;
        private KryptonLabel kryptonLabel2;
        private KryptonTextBox txtrebate;
        private KryptonTextBox txtmoney;
        private KryptonButton btn_ok;

        public RebateFrm()
        {
            InitializeComponent();
            // Preselecting the first item means rebatesort is never empty after OK, since the
            // DropDownList style lets the user change the choice but not clear it.
            this.ddlrebatesort.SelectedIndex = 0;
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            rebatesort = this.ddlrebatesort.Text;
            rebate = this.txtrebate.Text;
            money = this.txtmoney.Text;
            this.DialogResult = DialogResult.OK;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.ddlrebatesort = new KryptonComboBox();
            this.kryptonLabel1 = new KryptonLabel();
            this.kryptonLabel2 = new KryptonLabel();
            this.txtrebate = new KryptonTextBox();
            this.txtmoney = new KryptonTextBox();
            this.btn_ok = new KryptonButton();
            this.SuspendLayout();
            // 
            // ddlrebatesort
            // 
            this.ddlrebatesort.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ddlrebatesort.Items.AddRange(new object[] { "折扣", "金额" });
            this.ddlrebatesort.Location = new Point(80, 15);
            this.ddlrebatesort.Name = "ddlrebatesort";
            this.ddlrebatesort.Size = new Size(120, 20);
            this.ddlrebatesort.TabIndex = 0;
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new Point(20, 48);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new Size(50, 20);
            this.kryptonLabel1.TabIndex = 1;
            this.kryptonLabel1.Values.Text = "折扣";
            // 
            // txtrebate
            // 
            this.txtrebate.Location = new Point(80, 45);
            this.txtrebate.Name = "txtrebate";
            this.txtrebate.Size = new Size(120, 20);
            this.txtrebate.TabIndex = 2;
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new Point(20, 78);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new Size(50, 20);
            this.kryptonLabel2.TabIndex = 3;
            this.kryptonLabel2.Values.Text = "金额";
            // 
            // txtmoney
            // 
            this.txtmoney.Location = new Point(80, 75);
            this.txtmoney.Name = "txtmoney";
            this.txtmoney.Size = new Size(120, 20);
            this.txtmoney.TabIndex = 4;
            // 
            // btn_ok
            // 
            this.btn_ok.Location = new Point(120, 110);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new Size(80, 26);
            this.btn_ok.TabIndex = 5;
            this.btn_ok.Text = "确定";
            this.btn_ok.Click += new EventHandler(this.btn_ok_Click);
            // 
            // RebateFrm
            // 
            this.AcceptButton = this.btn_ok;
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(230, 150);
            this.Controls.Add(this.ddlrebatesort);
            this.Controls.Add(this.kryptonLabel1);
            this.Controls.Add(this.txtrebate);
            this.Controls.Add(this.kryptonLabel2);
            this.Controls.Add(this.txtmoney);
            this.Controls.Add(this.btn_ok);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RebateFrm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "整单折扣";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
