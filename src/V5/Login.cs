/*
 * Checks a user name and password against the users table and, on a match, loads that user's
 * rights into the static fields. The click handler runs one query with both values as positional
 * parameters, takes the first matching row, copies one column per public static field by
 * reflection, and closes the dialog with OK. On an empty name or no matching row it shows a
 * message and leaves the fields as they were.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using V5.API;

namespace V5
{
    /// <summary>
    /// Sign-in form. The signed-in user's rights ("N" withholds one) are kept in the static
    /// fields below, each filled from the users column of the same name without "s_".
    /// </summary>
    public class Login : Form
    {
        public static string s_addbuyorder;
        public static string s_addbuy;
        public static string s_stockshow;
        public static string s_addpayment;
        public static string s_addcorp;
        public static string s_staff;
        public static string s_stock;
        public static string s_pro;
        public static string s_corpbuyorder;
        public static string s_probuyorder;
        public static string s_manbuyorder;
        public static string s_itembuyorder;
        public static string s_corpbuy;
        public static string s_probuy;
        public static string s_manbuy;
        public static string s_itembuy;
        public static string s_pricexsw;
        public static string s_transort;
        public static string s_paysort;

        private IContainer components = null;
        private KryptonLabel kryptonLabel1;
        private KryptonLabel kryptonLabel2;
        private KryptonTextBox txtname;
        private KryptonTextBox txtpwd;
        private KryptonButton btn_login;

        public Login()
        {
            InitializeComponent();
        }

        private void btn_login_Click(object sender, EventArgs e)
        {
            // Only the name must be non-empty; the password may be empty and is sent untrimmed,
            // while the name is trimmed.
            if (txtname.Text.Trim() == "")
            {
                MessageBox.Show("请输入用户名");
                return;
            }
            OleDbConnection conn = new OleDbConnection(new DataBaseConn().GetConnectionString());
            // The two '?' marks are bound in the order the parameters are added, not by name, so
            // the name value must be added before the password value.
            OleDbDataAdapter da = new OleDbDataAdapter("select * from users where user_name = ? and user_pwd = ?", conn);
            da.SelectCommand.Parameters.AddWithValue("@user_name", txtname.Text.Trim());
            da.SelectCommand.Parameters.AddWithValue("@user_pwd", txtpwd.Text);
            DataTable dt = new DataTable();
            da.Fill(dt);
            if (dt.Rows.Count == 0)
            {
                MessageBox.Show("用户名或密码错误");
                return;
            }
            // Every public static field of Login takes part. Its name minus the first two
            // characters must be a column of users, or the row lookup throws ArgumentException, so
            // a public static field added here without such a column breaks sign-in. A DBNull
            // column becomes the empty string through ToString.
            foreach (FieldInfo right in typeof(Login).GetFields(BindingFlags.Public | BindingFlags.Static))
            {
                right.SetValue(null, dt.Rows[0][right.Name.Substring(2)].ToString());
            }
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
            this.kryptonLabel1 = new KryptonLabel();
            this.kryptonLabel2 = new KryptonLabel();
            this.txtname = new KryptonTextBox();
            this.txtpwd = new KryptonTextBox();
            this.btn_login = new KryptonButton();
            this.SuspendLayout();
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new Point(30, 33);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new Size(60, 20);
            this.kryptonLabel1.TabIndex = 0;
            this.kryptonLabel1.Values.Text = "用户名";
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new Point(30, 68);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new Size(60, 20);
            this.kryptonLabel2.TabIndex = 2;
            this.kryptonLabel2.Values.Text = "密码";
            // 
            // txtname
            // 
            this.txtname.Location = new Point(96, 30);
            this.txtname.Name = "txtname";
            this.txtname.Size = new Size(160, 20);
            this.txtname.TabIndex = 1;
            // 
            // txtpwd
            // 
            this.txtpwd.Location = new Point(96, 65);
            this.txtpwd.Name = "txtpwd";
            this.txtpwd.PasswordChar = '*';
            this.txtpwd.Size = new Size(160, 20);
            this.txtpwd.TabIndex = 3;
            // 
            // btn_login
            // 
            this.btn_login.Location = new Point(176, 102);
            this.btn_login.Name = "btn_login";
            this.btn_login.Size = new Size(80, 26);
            this.btn_login.TabIndex = 4;
            this.btn_login.Text = "登录";
            this.btn_login.Click += new EventHandler(this.btn_login_Click);
            // 
            // Login
            // 
            this.AcceptButton = this.btn_login;
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(290, 150);
            this.Controls.Add(this.kryptonLabel1);
            this.Controls.Add(this.txtname);
            this.Controls.Add(this.kryptonLabel2);
            this.Controls.Add(this.txtpwd);
            this.Controls.Add(this.btn_login);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Login";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "登录";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
