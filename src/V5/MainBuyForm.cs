/*
 * Builds a purchasing hub window with a top toolbar strip, a right-hand panel of link labels and a
 * central row of picture buttons joined by arrow images. Every click handler follows one pattern:
 * it reads a static string flag on Login, shows a message and returns when the flag equals "N",
 * and otherwise creates a dialog form and shows it modally. Each central picture button shares its
 * handler with the link label drawn beside it. Buy and buy-out both open BuyFrm under the same
 * flag and differ only in the third constructor argument.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using ComponentFactory.Krypton.Toolkit;
namespace V5
{
    public class MainBuyForm : Form
    {
        /// <summary>
        /// Container checked by Dispose; disposed only when it is non-null.
        /// </summary>
        private IContainer components = null;
        private Panel panel1;
        private PictureBox pictureBox20;
        private KryptonLabel kryptonLabel1;
        private PictureBox pictureBox1;
        /// <summary>
        /// Docked to the right edge; hosts the two banner images and the link list, each link
        /// preceded by a small bullet picture.
        /// </summary>
        private KryptonPanel avleft;
        private KryptonLinkLabel lb_buyitem;
        private PictureBox pictureBox19;
        private KryptonLinkLabel lb_manbuy;
        private PictureBox pictureBox21;
        private KryptonLinkLabel lb_probuy;
        private PictureBox pictureBox22;
        /// <summary>
        /// A link label despite its prefix, wired through LinkClicked like the other links in
        /// avleft.
        /// </summary>
        private KryptonLinkLabel btn_corpbuy;
        private PictureBox pictureBox23;
        private KryptonLinkLabel lb_buyorderitem;
        private PictureBox pictureBox14;
        private KryptonLinkLabel lb_manbuyorder;
        private PictureBox pictureBox15;
        private KryptonLinkLabel lb_probuyorder;
        private PictureBox pictureBox16;
        private KryptonLinkLabel lb_corpbuyorder;
        private PictureBox pictureBox17;
        private PictureBox pictureBox18;
        private KryptonLinkLabel lb_pro;
        private PictureBox pictureBox13;
        private KryptonLinkLabel lb_stock;
        private PictureBox pictureBox12;
        private KryptonLinkLabel lb_staff;
        private PictureBox pictureBox11;
        private KryptonLinkLabel lb_corp;
        private PictureBox pictureBox10;
        private PictureBox pictureBox6;
        /// <summary>
        /// Picture boxes act as clickable buttons; lb_payment's Click event runs the same handler.
        /// </summary>
        private PictureBox btn_payment;
        private PictureBox btn_stockshow;
        private PictureBox btn_buyorder;
        private PictureBox btn_buy;
        private PictureBox pictureBox36;
        private PictureBox pictureBox34;
        private PictureBox pictureBox33;
        private PictureBox pictureBox28;
        private KryptonLinkLabel lb_buy;
        private KryptonLinkLabel lb_payment;
        private KryptonLinkLabel lb_buyout;
        private KryptonLinkLabel lb_stockshow;
        private KryptonLinkLabel lb_buyorder;
        /// <summary>
        /// Shares btn_buyout_Click with lb_buyout, which is wired through Click rather than
        /// LinkClicked.
        /// </summary>
        private PictureBox btn_buyout;

        public MainBuyForm()
        {
            // Creates and wires all controls, so handlers can only fire after this call.
            InitializeComponent();
        }

        /// <summary>
        /// Raised both by btn_buyorder's Click and by lb_buyorder's LinkClicked.
        /// </summary>
        private void btn_buyorder_Click(object sender, EventArgs e)
        {

            // Only the exact string "N" blocks; a null or any other value fails the == test and
            // the dialog opens.
            if (Login.s_addbuyorder == "N")
            {
                MessageBox.Show("йПДоИЪжГБйПЙеЖЃоЦАйПБжЭњзієйНТжњЖоЭР");
                return;
            }
            // A new instance is built on every click, so no state carries over between openings.
            BuyorderFrm xs = new BuyorderFrm("");
            // ShowDialog blocks this handler until the dialog closes.
            xs.ShowDialog();

        }

        private void btn_buy_Click(object sender, EventArgs e)
        {

            if (Login.s_addbuy == "N")
            {
                MessageBox.Show("йПДоИЪжГБйПЙеЖЃоЦАйПБжЭњзієйНТжњЖоЭР");
                return;
            }
            // Third argument 1 here and 2 in btn_buyout_Click selects the BuyFrm variant; the
            // first two arguments are empty.
            BuyFrm xs = new BuyFrm("", "", 1);
            xs.ShowDialog();
        }

        private void btn_stockshow_Click(object sender, EventArgs e)
        {

            if (Login.s_stockshow == "N")
            {
                MessageBox.Show("йПДоИЪжГБйПЙеЖЃоЦАйПБжЭњзієйНТжњЖоЭР");
                return;
            }
            Stock_showFrm xs = new Stock_showFrm();
            xs.ShowDialog();
        }

        /// <summary>
        /// Gated by s_addbuy, the same flag as btn_buy_Click, so one permission controls both entry
        /// points.
        /// </summary>
        private void btn_buyout_Click(object sender, EventArgs e)
        {

            if (Login.s_addbuy == "N")
            {
                MessageBox.Show("йПДоИЪжГБйПЙеЖЃоЦАйПБжЭњзієйНТжњЖоЭР");
                return;
            }
            BuyFrm xs = new BuyFrm("", "", 2);
            xs.ShowDialog();
        }

        private void btn_payment_Click(object sender, EventArgs e)
        {

            if (Login.s_addpayment == "N")
            {
                MessageBox.Show("йПДоИЪжГБйПЙеЖЃоЦАйПБжЭњзієйНТжњЖоЭР");
                return;
            }
            // All three PaymentFrm arguments are empty strings.
            PaymentFrm xs = new PaymentFrm("","","");
            xs.ShowDialog();
        }

        private void lb_corp_LinkClicked(object sender, EventArgs e)
        {

            if (Login.s_addcorp == "N")
            {
                MessageBox.Show("йПДоИЪжГБйСЈоБДеІПйПЙеЖЃоЦАйПБжЭњзієйНТжњЖоЭР");
                return;
            }
            // Unlike the list forms, these maintenance dialogs take numeric constructor arguments;
            // CorpFrm gets 0 and 1.
            CorpFrm xs = new CorpFrm(0,1);
            xs.ShowDialog();
        }

        private void lb_staff_LinkClicked(object sender, EventArgs e)
        {
            if (Login.s_staff == "N")
            {
                MessageBox.Show("йПДоИЪжГБйЧДжДђзУЩйПЙеЖЃоЦАйПБжЭњзієйНТжњЖоЭР");
                return;
            }
            StaffFrm xs = new StaffFrm(0);
            xs.ShowDialog();
        }

        private void lb_stock_LinkClicked(object sender, EventArgs e)
        {
            if (Login.s_stock == "N")
            {
                MessageBox.Show("йПДоИЪжГБйЦ∞еђ™жВОйПЙеЖЃоЦАйПБжЭњзієйНТжњЖоЭР");
                return;
            }
            StockFrm xs = new StockFrm(0);
            xs.ShowDialog();
        }

        private void lb_pro_LinkClicked(object sender, EventArgs e)
        {

            if (Login.s_pro == "N")
            {
                MessageBox.Show("йПДоИЪжГБйПЙгГ¶жЪЯйПЙеЖЃоЦАйПБжЭњзієйНТжњЖоЭР");
                return;
            }
            SingleproFrm xs = new SingleproFrm(0, 0);
            xs.ShowDialog();
        }

        private void lb_corpbuyorder_LinkClicked(object sender, EventArgs e)
        {

            if (Login.s_corpbuyorder == "N")
            {
                MessageBox.Show("йПДоИЪжГБйПЙеЖЃоЦАйПБжЭњзієйНТжњЖоЭР");
                return;
            }
            Corpbuyorder_listFrm xs = new Corpbuyorder_listFrm();
            xs.ShowDialog();
        }

        private void lb_probuyorder_LinkClicked(object sender, EventArgs e)
        {

            if (Login.s_probuyorder == "N")
            {
                MessageBox.Show("йПДоИЪжГБйПЙеЖЃоЦАйПБжЭњзієйНТжњЖоЭР");
                return;
            }
            Probuyorder_listFrm xs = new Probuyorder_listFrm();
            xs.ShowDialog();
        }

        private void lb_manbuyorder_LinkClicked(object sender, EventArgs e)
        {

            if (Login.s_manbuyorder == "N")
            {
                MessageBox.Show("йПДоИЪжГБйПЙеЖЃоЦАйПБжЭњзієйНТжњЖоЭР");
                return;
            }
            Manbuyorder_listFrm xs = new Manbuyorder_listFrm();
            xs.ShowDialog();
        }

        private void lb_buyorderitem_LinkClicked(object sender, EventArgs e)
        {

            if (Login.s_itembuyorder == "N")
            {
                MessageBox.Show("йПДоИЪжГБйПЙеЖЃоЦАйПБжЭњзієйНТжњЖоЭР");
                return;
            }
            // Opened with four empty strings, as is Buyitem_listFrm below.
            Buyorderitem_listFrm xs = new Buyorderitem_listFrm("", "", "", "");
            xs.ShowDialog();
        }

        private void btn_corpbuy_LinkClicked(object sender, EventArgs e)
        {

            if (Login.s_corpbuy == "N")
            {
                MessageBox.Show("йПДоИЪжГБйПЙеЖЃоЦАйПБжЭњзієйНТжњЖоЭР");
                return;
            }
            Corpbuy_listFrm xs = new Corpbuy_listFrm();
            xs.ShowDialog();
        }

        private void lb_probuy_LinkClicked(object sender, EventArgs e)
        {

            if (Login.s_probuy == "N")
            {
                MessageBox.Show("йПДоИЪжГБйПЙеЖЃоЦАйПБжЭњзієйНТжњЖоЭР");
                return;
            }
            Probuy_listFrm xs = new Probuy_listFrm();
            xs.ShowDialog();
        }

        private void lb_manbuy_LinkClicked(object sender, EventArgs e)
        {

            if (Login.s_manbuy == "N")
            {
                MessageBox.Show("йПДоИЪжГБйПЙеЖЃоЦАйПБжЭњзієйНТжњЖоЭР");
                return;
            }
            Manbuy_listFrm xs = new Manbuy_listFrm();
            xs.ShowDialog();
        }

        private void lb_buyitem_LinkClicked(object sender, EventArgs e)
        {

            if (Login.s_itembuy == "N")
            {
                MessageBox.Show("йПДоИЪжГБйПЙеЖЃоЦАйПБжЭњзієйНТжњЖоЭР");
                return;
            }
            Buyitem_listFrm xs = new Buyitem_listFrm("", "", "", "");
            xs.ShowDialog();
        }

        /// <summary>
        /// With disposing true, releases the container's components before the base Form disposes
        /// its controls; with false, only the base runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Suspends layout and calls BeginInit on each picture box and panel, sets properties and
        /// event hooks, then calls EndInit and resumes layout in a matching order. If a control is
        /// added here, its BeginInit/EndInit pair and its Controls.Add must be added as well. The
        /// layout numbers fit together: panel1 docks to the top at 27 pixels high, and avleft docks
        /// right at 200 wide. In an 828 by 520 client area, avleft therefore sits at x = 828 − 200
        /// = 628, y = 27, with a height of 520 − 27 = 493.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(MainBuyForm));
            this.panel1 = new Panel();
            this.pictureBox20 = new PictureBox();
            this.kryptonLabel1 = new KryptonLabel();
            this.pictureBox1 = new PictureBox();
            this.avleft = new KryptonPanel();
            this.lb_buyitem = new KryptonLinkLabel();
            this.pictureBox19 = new PictureBox();
            this.lb_manbuy = new KryptonLinkLabel();
            this.pictureBox21 = new PictureBox();
            this.lb_probuy = new KryptonLinkLabel();
            this.pictureBox22 = new PictureBox();
            this.btn_corpbuy = new KryptonLinkLabel();
            this.pictureBox23 = new PictureBox();
            this.lb_buyorderitem = new KryptonLinkLabel();
            this.pictureBox14 = new PictureBox();
            this.lb_manbuyorder = new KryptonLinkLabel();
            this.pictureBox15 = new PictureBox();
            this.lb_probuyorder = new KryptonLinkLabel();
            this.pictureBox16 = new PictureBox();
            this.lb_corpbuyorder = new KryptonLinkLabel();
            this.pictureBox17 = new PictureBox();
            this.pictureBox18 = new PictureBox();
            this.lb_pro = new KryptonLinkLabel();
            this.pictureBox13 = new PictureBox();
            this.lb_stock = new KryptonLinkLabel();
            this.pictureBox12 = new PictureBox();
            this.lb_staff = new KryptonLinkLabel();
            this.pictureBox11 = new PictureBox();
            this.lb_corp = new KryptonLinkLabel();
            this.pictureBox10 = new PictureBox();
            this.pictureBox6 = new PictureBox();
            this.btn_payment = new PictureBox();
            this.btn_stockshow = new PictureBox();
            this.btn_buyorder = new PictureBox();
            this.btn_buy = new PictureBox();
            this.pictureBox36 = new PictureBox();
            this.pictureBox34 = new PictureBox();
            this.pictureBox33 = new PictureBox();
            this.pictureBox28 = new PictureBox();
            this.lb_buy = new KryptonLinkLabel();
            this.lb_payment = new KryptonLinkLabel();
            this.lb_buyout = new KryptonLinkLabel();
            this.lb_stockshow = new KryptonLinkLabel();
            this.lb_buyorder = new KryptonLinkLabel();
            this.btn_buyout = new PictureBox();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox20)).BeginInit();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((ISupportInitialize)(this.avleft)).BeginInit();
            this.avleft.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox19)).BeginInit();
            ((ISupportInitialize)(this.pictureBox21)).BeginInit();
            ((ISupportInitialize)(this.pictureBox22)).BeginInit();
            ((ISupportInitialize)(this.pictureBox23)).BeginInit();
            ((ISupportInitialize)(this.pictureBox14)).BeginInit();
            ((ISupportInitialize)(this.pictureBox15)).BeginInit();
            ((ISupportInitialize)(this.pictureBox16)).BeginInit();
            ((ISupportInitialize)(this.pictureBox17)).BeginInit();
            ((ISupportInitialize)(this.pictureBox18)).BeginInit();
            ((ISupportInitialize)(this.pictureBox13)).BeginInit();
            ((ISupportInitialize)(this.pictureBox12)).BeginInit();
            ((ISupportInitialize)(this.pictureBox11)).BeginInit();
            ((ISupportInitialize)(this.pictureBox10)).BeginInit();
            ((ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((ISupportInitialize)(this.btn_payment)).BeginInit();
            ((ISupportInitialize)(this.btn_stockshow)).BeginInit();
            ((ISupportInitialize)(this.btn_buyorder)).BeginInit();
            ((ISupportInitialize)(this.btn_buy)).BeginInit();
            ((ISupportInitialize)(this.pictureBox36)).BeginInit();
            ((ISupportInitialize)(this.pictureBox34)).BeginInit();
            ((ISupportInitialize)(this.pictureBox33)).BeginInit();
            ((ISupportInitialize)(this.pictureBox28)).BeginInit();
            ((ISupportInitialize)(this.btn_buyout)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = V5.Properties.Resources.toolbarbg11;
            this.panel1.BackgroundImageLayout = ImageLayout.Stretch;
            this.panel1.Controls.Add(this.pictureBox20);
            this.panel1.Controls.Add(this.kryptonLabel1);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(828, 27);
            this.panel1.TabIndex = 2;
            // 
            // pictureBox20
            // 
            this.pictureBox20.BackColor = Color.Transparent;
            this.pictureBox20.Dock = DockStyle.Right;
            this.pictureBox20.Image = V5.Properties.Resources.toolbarborder2;
            this.pictureBox20.InitialImage = null;
            this.pictureBox20.Location = new Point(823, 0);
            this.pictureBox20.Name = "pictureBox20";
            this.pictureBox20.Size = new Size(5, 27);
            this.pictureBox20.TabIndex = 41;
            this.pictureBox20.TabStop = false;
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.LabelStyle = (LabelStyle)2;
            this.kryptonLabel1.Location = new Point(12, 6);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.PaletteMode = (PaletteMode)3;
            this.kryptonLabel1.Size = new Size(65, 20);
            this.kryptonLabel1.TabIndex = 25;
            this.kryptonLabel1.Values.Text = "";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = Color.Transparent;
            this.pictureBox1.Image = V5.Properties.Resources.toolbarborder;
            this.pictureBox1.InitialImage = null;
            this.pictureBox1.Location = new Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(5, 27);
            this.pictureBox1.TabIndex = 24;
            this.pictureBox1.TabStop = false;
            // 
            // avleft
            // 
            this.avleft.Controls.Add(this.lb_buyitem);
            this.avleft.Controls.Add(this.pictureBox19);
            this.avleft.Controls.Add(this.lb_manbuy);
            this.avleft.Controls.Add(this.pictureBox21);
            this.avleft.Controls.Add(this.lb_probuy);
            this.avleft.Controls.Add(this.pictureBox22);
            this.avleft.Controls.Add(this.btn_corpbuy);
            this.avleft.Controls.Add(this.pictureBox23);
            this.avleft.Controls.Add(this.lb_buyorderitem);
            this.avleft.Controls.Add(this.pictureBox14);
            this.avleft.Controls.Add(this.lb_manbuyorder);
            this.avleft.Controls.Add(this.pictureBox15);
            this.avleft.Controls.Add(this.lb_probuyorder);
            this.avleft.Controls.Add(this.pictureBox16);
            this.avleft.Controls.Add(this.lb_corpbuyorder);
            this.avleft.Controls.Add(this.pictureBox17);
            this.avleft.Controls.Add(this.pictureBox18);
            this.avleft.Controls.Add(this.lb_pro);
            this.avleft.Controls.Add(this.pictureBox13);
            this.avleft.Controls.Add(this.lb_stock);
            this.avleft.Controls.Add(this.pictureBox12);
            this.avleft.Controls.Add(this.lb_staff);
            this.avleft.Controls.Add(this.pictureBox11);
            this.avleft.Controls.Add(this.lb_corp);
            this.avleft.Controls.Add(this.pictureBox10);
            this.avleft.Controls.Add(this.pictureBox6);
            this.avleft.Dock = DockStyle.Right;
            this.avleft.Location = new Point(628, 27);
            this.avleft.Name = "avleft";
            this.avleft.PaletteMode = (PaletteMode)7;
            this.avleft.PanelBackStyle = (PaletteBackStyle)68;
            this.avleft.Size = new Size(200, 493);
            this.avleft.StateNormal.Color1 = Color.White;
            this.avleft.StateNormal.Color2 = Color.White;
            this.avleft.TabIndex = 923;
            // 
            // lb_buyitem
            // 
            this.lb_buyitem.LabelStyle = (LabelStyle)8;
            this.lb_buyitem.LinkBehavior = (KryptonLinkBehavior)2;
            this.lb_buyitem.LinkVisited = true;
            this.lb_buyitem.Location = new Point(29, 355);
            this.lb_buyitem.Name = "lb_buyitem";
            this.lb_buyitem.Size = new Size(106, 20);
            this.lb_buyitem.TabIndex = 226;
            this.lb_buyitem.Values.Text = "";
            this.lb_buyitem.LinkClicked += new EventHandler(this.lb_buyitem_LinkClicked);
            // 
            // pictureBox19
            // 
            this.pictureBox19.BackColor = Color.Transparent;
            this.pictureBox19.Image = V5.Properties.Resources.avleftdian;
            this.pictureBox19.Location = new Point(14, 362);
            this.pictureBox19.Name = "pictureBox19";
            this.pictureBox19.Size = new Size(9, 7);
            this.pictureBox19.TabIndex = 225;
            this.pictureBox19.TabStop = false;
            // 
            // lb_manbuy
            // 
            this.lb_manbuy.LabelStyle = (LabelStyle)8;
            this.lb_manbuy.LinkBehavior = (KryptonLinkBehavior)2;
            this.lb_manbuy.LinkVisited = true;
            this.lb_manbuy.Location = new Point(29, 330);
            this.lb_manbuy.Name = "lb_manbuy";
            this.lb_manbuy.Size = new Size(167, 20);
            this.lb_manbuy.TabIndex = 224;
            this.lb_manbuy.Values.Text = "";
            this.lb_manbuy.LinkClicked += new EventHandler(this.lb_manbuy_LinkClicked);
            // 
            // pictureBox21
            // 
            this.pictureBox21.BackColor = Color.Transparent;
            this.pictureBox21.Image = V5.Properties.Resources.avleftdian;
            this.pictureBox21.Location = new Point(14, 335);
            this.pictureBox21.Name = "pictureBox21";
            this.pictureBox21.Size = new Size(9, 7);
            this.pictureBox21.TabIndex = 223;
            this.pictureBox21.TabStop = false;
            // 
            // lb_probuy
            // 
            this.lb_probuy.LabelStyle = (LabelStyle)8;
            this.lb_probuy.LinkBehavior = (KryptonLinkBehavior)2;
            this.lb_probuy.LinkVisited = true;
            this.lb_probuy.Location = new Point(29, 305);
            this.lb_probuy.Name = "lb_probuy";
            this.lb_probuy.Size = new Size(154, 20);
            this.lb_probuy.TabIndex = 222;
            this.lb_probuy.Values.Text = "";
            this.lb_probuy.LinkClicked += new EventHandler(this.lb_probuy_LinkClicked);
            // 
            // pictureBox22
            // 
            this.pictureBox22.BackColor = Color.Transparent;
            this.pictureBox22.Image = V5.Properties.Resources.avleftdian;
            this.pictureBox22.Location = new Point(14, 311);
            this.pictureBox22.Name = "pictureBox22";
            this.pictureBox22.Size = new Size(9, 7);
            this.pictureBox22.TabIndex = 221;
            this.pictureBox22.TabStop = false;
            // 
            // btn_corpbuy
            // 
            this.btn_corpbuy.LabelStyle = (LabelStyle)8;
            this.btn_corpbuy.LinkBehavior = (KryptonLinkBehavior)2;
            this.btn_corpbuy.LinkVisited = true;
            this.btn_corpbuy.Location = new Point(29, 280);
            this.btn_corpbuy.Name = "btn_corpbuy";
            this.btn_corpbuy.Size = new Size(177, 20);
            this.btn_corpbuy.TabIndex = 220;
            this.btn_corpbuy.Values.Text = "";
            this.btn_corpbuy.LinkClicked += new EventHandler(this.btn_corpbuy_LinkClicked);
            // 
            // pictureBox23
            // 
            this.pictureBox23.BackColor = Color.Transparent;
            this.pictureBox23.Image = V5.Properties.Resources.avleftdian;
            this.pictureBox23.Location = new Point(14, 287);
            this.pictureBox23.Name = "pictureBox23";
            this.pictureBox23.Size = new Size(9, 7);
            this.pictureBox23.TabIndex = 219;
            this.pictureBox23.TabStop = false;
            // 
            // lb_buyorderitem
            // 
            this.lb_buyorderitem.LabelStyle = (LabelStyle)8;
            this.lb_buyorderitem.LinkBehavior = (KryptonLinkBehavior)2;
            this.lb_buyorderitem.LinkVisited = true;
            this.lb_buyorderitem.Location = new Point(29, 256);
            this.lb_buyorderitem.Name = "lb_buyorderitem";
            this.lb_buyorderitem.Size = new Size(106, 20);
            this.lb_buyorderitem.TabIndex = 218;
            this.lb_buyorderitem.Values.Text = "";
            this.lb_buyorderitem.LinkClicked += new EventHandler(this.lb_buyorderitem_LinkClicked);
            // 
            // pictureBox14
            // 
            this.pictureBox14.BackColor = Color.Transparent;
            this.pictureBox14.Image = V5.Properties.Resources.avleftdian;
            this.pictureBox14.Location = new Point(14, 263);
            this.pictureBox14.Name = "pictureBox14";
            this.pictureBox14.Size = new Size(9, 7);
            this.pictureBox14.TabIndex = 217;
            this.pictureBox14.TabStop = false;
            // 
            // lb_manbuyorder
            // 
            this.lb_manbuyorder.LabelStyle = (LabelStyle)8;
            this.lb_manbuyorder.LinkBehavior = (KryptonLinkBehavior)2;
            this.lb_manbuyorder.LinkVisited = true;
            this.lb_manbuyorder.Location = new Point(29, 231);
            this.lb_manbuyorder.Name = "lb_manbuyorder";
            this.lb_manbuyorder.Size = new Size(167, 20);
            this.lb_manbuyorder.TabIndex = 216;
            this.lb_manbuyorder.Values.Text = "";
            this.lb_manbuyorder.LinkClicked += new EventHandler(this.lb_manbuyorder_LinkClicked);
            // 
            // pictureBox15
            // 
            this.pictureBox15.BackColor = Color.Transparent;
            this.pictureBox15.Image = V5.Properties.Resources.avleftdian;
            this.pictureBox15.Location = new Point(14, 236);
            this.pictureBox15.Name = "pictureBox15";
            this.pictureBox15.Size = new Size(9, 7);
            this.pictureBox15.TabIndex = 215;
            this.pictureBox15.TabStop = false;
            // 
            // lb_probuyorder
            // 
            this.lb_probuyorder.LabelStyle = (LabelStyle)8;
            this.lb_probuyorder.LinkBehavior = (KryptonLinkBehavior)2;
            this.lb_probuyorder.LinkVisited = true;
            this.lb_probuyorder.Location = new Point(29, 206);
            this.lb_probuyorder.Name = "lb_probuyorder";
            this.lb_probuyorder.Size = new Size(154, 20);
            this.lb_probuyorder.TabIndex = 214;
            this.lb_probuyorder.Values.Text = "";
            this.lb_probuyorder.LinkClicked += new EventHandler(this.lb_probuyorder_LinkClicked);
            // 
            // pictureBox16
            // 
            this.pictureBox16.BackColor = Color.Transparent;
            this.pictureBox16.Image = V5.Properties.Resources.avleftdian;
            this.pictureBox16.Location = new Point(14, 212);
            this.pictureBox16.Name = "pictureBox16";
            this.pictureBox16.Size = new Size(9, 7);
            this.pictureBox16.TabIndex = 213;
            this.pictureBox16.TabStop = false;
            // 
            // lb_corpbuyorder
            // 
            this.lb_corpbuyorder.LabelStyle = (LabelStyle)8;
            this.lb_corpbuyorder.LinkBehavior = (KryptonLinkBehavior)2;
            this.lb_corpbuyorder.LinkVisited = true;
            this.lb_corpbuyorder.Location = new Point(29, 181);
            this.lb_corpbuyorder.Name = "lb_corpbuyorder";
            this.lb_corpbuyorder.Size = new Size(177, 20);
            this.lb_corpbuyorder.TabIndex = 212;
            this.lb_corpbuyorder.Values.Text = "";
            this.lb_corpbuyorder.LinkClicked += new EventHandler(this.lb_corpbuyorder_LinkClicked);
            // 
            // pictureBox17
            // 
            this.pictureBox17.BackColor = Color.Transparent;
            this.pictureBox17.Image = V5.Properties.Resources.avleftdian;
            this.pictureBox17.Location = new Point(14, 188);
            this.pictureBox17.Name = "pictureBox17";
            this.pictureBox17.Size = new Size(9, 7);
            this.pictureBox17.TabIndex = 211;
            this.pictureBox17.TabStop = false;
            // 
            // pictureBox18
            // 
            this.pictureBox18.BackColor = Color.Transparent;
            this.pictureBox18.Image = V5.Properties.Resources.avleftbanner2;
            this.pictureBox18.Location = new Point(11, 145);
            this.pictureBox18.Name = "pictureBox18";
            this.pictureBox18.Size = new Size(179, 28);
            this.pictureBox18.TabIndex = 210;
            this.pictureBox18.TabStop = false;
            // 
            // lb_pro
            // 
            this.lb_pro.LabelStyle = (LabelStyle)8;
            this.lb_pro.LinkBehavior = (KryptonLinkBehavior)2;
            this.lb_pro.LinkVisited = true;
            this.lb_pro.Location = new Point(24, 117);
            this.lb_pro.Name = "lb_pro";
            this.lb_pro.Size = new Size(65, 20);
            this.lb_pro.TabIndex = 209;
            this.lb_pro.Values.Text = "";
            this.lb_pro.LinkClicked += new EventHandler(this.lb_pro_LinkClicked);
            // 
            // pictureBox13
            // 
            this.pictureBox13.BackColor = Color.Transparent;
            this.pictureBox13.Image = V5.Properties.Resources.avleftdian;
            this.pictureBox13.Location = new Point(9, 124);
            this.pictureBox13.Name = "pictureBox13";
            this.pictureBox13.Size = new Size(9, 7);
            this.pictureBox13.TabIndex = 208;
            this.pictureBox13.TabStop = false;
            // 
            // lb_stock
            // 
            this.lb_stock.LabelStyle = (LabelStyle)8;
            this.lb_stock.LinkBehavior = (KryptonLinkBehavior)2;
            this.lb_stock.LinkVisited = true;
            this.lb_stock.Location = new Point(24, 92);
            this.lb_stock.Name = "lb_stock";
            this.lb_stock.Size = new Size(65, 20);
            this.lb_stock.TabIndex = 207;
            this.lb_stock.Values.Text = "";
            this.lb_stock.LinkClicked += new EventHandler(this.lb_stock_LinkClicked);
            // 
            // pictureBox12
            // 
            this.pictureBox12.BackColor = Color.Transparent;
            this.pictureBox12.Image = V5.Properties.Resources.avleftdian;
            this.pictureBox12.Location = new Point(9, 97);
            this.pictureBox12.Name = "pictureBox12";
            this.pictureBox12.Size = new Size(9, 7);
            this.pictureBox12.TabIndex = 206;
            this.pictureBox12.TabStop = false;
            // 
            // lb_staff
            // 
            this.lb_staff.LabelStyle = (LabelStyle)8;
            this.lb_staff.LinkBehavior = (KryptonLinkBehavior)2;
            this.lb_staff.LinkVisited = true;
            this.lb_staff.Location = new Point(24, 67);
            this.lb_staff.Name = "lb_staff";
            this.lb_staff.Size = new Size(65, 20);
            this.lb_staff.TabIndex = 205;
            this.lb_staff.Values.Text = "";
            this.lb_staff.LinkClicked += new EventHandler(this.lb_staff_LinkClicked);
            // 
            // pictureBox11
            // 
            this.pictureBox11.BackColor = Color.Transparent;
            this.pictureBox11.Image = V5.Properties.Resources.avleftdian;
            this.pictureBox11.Location = new Point(9, 73);
            this.pictureBox11.Name = "pictureBox11";
            this.pictureBox11.Size = new Size(9, 7);
            this.pictureBox11.TabIndex = 204;
            this.pictureBox11.TabStop = false;
            // 
            // lb_corp
            // 
            this.lb_corp.LabelStyle = (LabelStyle)8;
            this.lb_corp.LinkBehavior = (KryptonLinkBehavior)2;
            this.lb_corp.LinkVisited = true;
            this.lb_corp.Location = new Point(24, 42);
            this.lb_corp.Name = "lb_corp";
            this.lb_corp.Size = new Size(78, 20);
            this.lb_corp.TabIndex = 203;
            this.lb_corp.Values.Text = "";
            this.lb_corp.LinkClicked += new EventHandler(this.lb_corp_LinkClicked);
            // 
            // pictureBox10
            // 
            this.pictureBox10.BackColor = Color.Transparent;
            this.pictureBox10.Image = V5.Properties.Resources.avleftdian;
            this.pictureBox10.Location = new Point(9, 49);
            this.pictureBox10.Name = "pictureBox10";
            this.pictureBox10.Size = new Size(9, 7);
            this.pictureBox10.TabIndex = 202;
            this.pictureBox10.TabStop = false;
            // 
            // pictureBox6
            // 
            this.pictureBox6.BackColor = Color.Transparent;
            this.pictureBox6.Image = V5.Properties.Resources.avleftbanner1;
            this.pictureBox6.Location = new Point(6, 8);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new Size(179, 28);
            this.pictureBox6.TabIndex = 201;
            this.pictureBox6.TabStop = false;
            // 
            // btn_payment
            // 
            this.btn_payment.BackColor = Color.Transparent;
            this.btn_payment.Image = V5.Properties.Resources.btncash2;
            this.btn_payment.Location = new Point(439, 263);
            this.btn_payment.Name = "btn_payment";
            this.btn_payment.Size = new Size(50, 50);
            this.btn_payment.TabIndex = 973;
            this.btn_payment.TabStop = false;
            this.btn_payment.Click += new EventHandler(this.btn_payment_Click);
            // 
            // btn_stockshow
            // 
            this.btn_stockshow.BackColor = Color.Transparent;
            this.btn_stockshow.Image = V5.Properties.Resources.Mail11;
            this.btn_stockshow.Location = new Point(309, 176);
            this.btn_stockshow.Name = "btn_stockshow";
            this.btn_stockshow.Size = new Size(50, 52);
            this.btn_stockshow.TabIndex = 970;
            this.btn_stockshow.TabStop = false;
            this.btn_stockshow.Click += new EventHandler(this.btn_stockshow_Click);
            // 
            // btn_buyorder
            // 
            this.btn_buyorder.BackColor = Color.Transparent;
            this.btn_buyorder.Image = V5.Properties.Resources.order1;
            this.btn_buyorder.Location = new Point(56, 172);
            this.btn_buyorder.Name = "btn_buyorder";
            this.btn_buyorder.Size = new Size(50, 50);
            this.btn_buyorder.TabIndex = 969;
            this.btn_buyorder.TabStop = false;
            this.btn_buyorder.Click += new EventHandler(this.btn_buyorder_Click);
            // 
            // btn_buy
            // 
            this.btn_buy.BackColor = Color.Transparent;
            this.btn_buy.Image = V5.Properties.Resources.buy;
            this.btn_buy.Location = new Point(183, 175);
            this.btn_buy.Name = "btn_buy";
            this.btn_buy.Size = new Size(50, 50);
            this.btn_buy.TabIndex = 968;
            this.btn_buy.TabStop = false;
            this.btn_buy.Click += new EventHandler(this.btn_buy_Click);
            // 
            // pictureBox36
            // 
            this.pictureBox36.BackColor = Color.Transparent;
            this.pictureBox36.Image = V5.Properties.Resources.jiandown45c;
            this.pictureBox36.Location = new Point(374, 220);
            this.pictureBox36.Name = "pictureBox36";
            this.pictureBox36.Size = new Size(49, 49);
            this.pictureBox36.TabIndex = 961;
            this.pictureBox36.TabStop = false;
            // 
            // pictureBox34
            // 
            this.pictureBox34.BackColor = Color.Transparent;
            this.pictureBox34.Image = V5.Properties.Resources.jianup45c;
            this.pictureBox34.Location = new Point(376, 152);
            this.pictureBox34.Name = "pictureBox34";
            this.pictureBox34.Size = new Size(49, 49);
            this.pictureBox34.TabIndex = 960;
            this.pictureBox34.TabStop = false;
            // 
            // pictureBox33
            // 
            this.pictureBox33.BackColor = Color.Transparent;
            this.pictureBox33.Image = V5.Properties.Resources.jianright;
            this.pictureBox33.Location = new Point(120, 191);
            this.pictureBox33.Name = "pictureBox33";
            this.pictureBox33.Size = new Size(49, 18);
            this.pictureBox33.TabIndex = 959;
            this.pictureBox33.TabStop = false;
            // 
            // pictureBox28
            // 
            this.pictureBox28.BackColor = Color.Transparent;
            this.pictureBox28.Image = V5.Properties.Resources.jianright;
            this.pictureBox28.Location = new Point(246, 191);
            this.pictureBox28.Name = "pictureBox28";
            this.pictureBox28.Size = new Size(49, 18);
            this.pictureBox28.TabIndex = 954;
            this.pictureBox28.TabStop = false;
            // 
            // lb_buy
            // 
            this.lb_buy.LabelStyle = (LabelStyle)8;
            this.lb_buy.LinkBehavior = (KryptonLinkBehavior)2;
            this.lb_buy.LinkVisited = true;
            this.lb_buy.Location = new Point(180, 226);
            this.lb_buy.Name = "lb_buy";
            this.lb_buy.Size = new Size(65, 20);
            this.lb_buy.TabIndex = 950;
            this.lb_buy.Values.Text = "";
            this.lb_buy.Click += new EventHandler(this.btn_buy_Click);
            // 
            // lb_payment
            // 
            this.lb_payment.LabelStyle = (LabelStyle)8;
            this.lb_payment.LinkBehavior = (KryptonLinkBehavior)2;
            this.lb_payment.LinkVisited = true;
            this.lb_payment.Location = new Point(439, 316);
            this.lb_payment.Name = "lb_payment";
            this.lb_payment.Size = new Size(51, 20);
            this.lb_payment.TabIndex = 949;
            this.lb_payment.Values.Text = "";
            this.lb_payment.Click += new EventHandler(this.btn_payment_Click);
            // 
            // lb_buyout
            // 
            this.lb_buyout.LabelStyle = (LabelStyle)8;
            this.lb_buyout.LinkBehavior = (KryptonLinkBehavior)2;
            this.lb_buyout.LinkVisited = true;
            this.lb_buyout.Location = new Point(432, 141);
            this.lb_buyout.Name = "lb_buyout";
            this.lb_buyout.Size = new Size(65, 20);
            this.lb_buyout.TabIndex = 948;
            this.lb_buyout.Values.Text = "";
            this.lb_buyout.Click += new EventHandler(this.btn_buyout_Click);
            // 
            // lb_stockshow
            // 
            this.lb_stockshow.LabelStyle = (LabelStyle)8;
            this.lb_stockshow.LinkBehavior = (KryptonLinkBehavior)2;
            this.lb_stockshow.LinkVisited = true;
            this.lb_stockshow.Location = new Point(310, 226);
            this.lb_stockshow.Name = "lb_stockshow";
            this.lb_stockshow.Size = new Size(41, 20);
            this.lb_stockshow.TabIndex = 947;
            this.lb_stockshow.Values.Text = "";
            this.lb_stockshow.Click += new EventHandler(this.btn_stockshow_Click);
            // 
            // lb_buyorder
            // 
            this.lb_buyorder.LabelStyle = (LabelStyle)8;
            this.lb_buyorder.LinkBehavior = (KryptonLinkBehavior)2;
            this.lb_buyorder.LinkVisited = true;
            this.lb_buyorder.Location = new Point(46, 226);
            this.lb_buyorder.Name = "lb_buyorder";
            this.lb_buyorder.Size = new Size(65, 20);
            this.lb_buyorder.TabIndex = 946;
            this.lb_buyorder.Values.Text = "";
            this.lb_buyorder.LinkClicked += new EventHandler(this.btn_buyorder_Click);
            // 
            // btn_buyout
            // 
            this.btn_buyout.BackColor = Color.Transparent;
            this.btn_buyout.Image = V5.Properties.Resources.chance;
            this.btn_buyout.Location = new Point(439, 89);
            this.btn_buyout.Name = "btn_buyout";
            this.btn_buyout.Size = new Size(50, 50);
            this.btn_buyout.TabIndex = 975;
            this.btn_buyout.TabStop = false;
            this.btn_buyout.Click += new EventHandler(this.btn_buyout_Click);
            // 
            // MainBuyForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(828, 520);
            this.Controls.Add(this.btn_buyout);
            this.Controls.Add(this.btn_payment);
            this.Controls.Add(this.btn_stockshow);
            this.Controls.Add(this.btn_buyorder);
            this.Controls.Add(this.btn_buy);
            this.Controls.Add(this.pictureBox36);
            this.Controls.Add(this.pictureBox34);
            this.Controls.Add(this.pictureBox33);
            this.Controls.Add(this.pictureBox28);
            this.Controls.Add(this.lb_buy);
            this.Controls.Add(this.lb_payment);
            this.Controls.Add(this.lb_buyout);
            this.Controls.Add(this.lb_stockshow);
            this.Controls.Add(this.lb_buyorder);
            this.Controls.Add(this.avleft);
            this.Controls.Add(this.panel1);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MainBuyForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((ISupportInitialize)(this.pictureBox20)).EndInit();
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            ((ISupportInitialize)(this.avleft)).EndInit();
            this.avleft.ResumeLayout(false);
            this.avleft.PerformLayout();
            ((ISupportInitialize)(this.pictureBox19)).EndInit();
            ((ISupportInitialize)(this.pictureBox21)).EndInit();
            ((ISupportInitialize)(this.pictureBox22)).EndInit();
            ((ISupportInitialize)(this.pictureBox23)).EndInit();
            ((ISupportInitialize)(this.pictureBox14)).EndInit();
            ((ISupportInitialize)(this.pictureBox15)).EndInit();
            ((ISupportInitialize)(this.pictureBox16)).EndInit();
            ((ISupportInitialize)(this.pictureBox17)).EndInit();
            ((ISupportInitialize)(this.pictureBox18)).EndInit();
            ((ISupportInitialize)(this.pictureBox13)).EndInit();
            ((ISupportInitialize)(this.pictureBox12)).EndInit();
            ((ISupportInitialize)(this.pictureBox11)).EndInit();
            ((ISupportInitialize)(this.pictureBox10)).EndInit();
            ((ISupportInitialize)(this.pictureBox6)).EndInit();
            ((ISupportInitialize)(this.btn_payment)).EndInit();
            ((ISupportInitialize)(this.btn_stockshow)).EndInit();
            ((ISupportInitialize)(this.btn_buyorder)).EndInit();
            ((ISupportInitialize)(this.btn_buy)).EndInit();
            ((ISupportInitialize)(this.pictureBox36)).EndInit();
            ((ISupportInitialize)(this.pictureBox34)).EndInit();
            ((ISupportInitialize)(this.pictureBox33)).EndInit();
            ((ISupportInitialize)(this.pictureBox28)).EndInit();
            ((ISupportInitialize)(this.btn_buyout)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
