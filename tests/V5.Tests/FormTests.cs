/*
 * Drives the application's forms through Ui to check sign-in, the rights each user gets, which
 * form each MainBuyForm action opens, and the grids, menus and events of the buy and sale forms.
 * Signing in copies rights into static fields of Login. Tests that open MainBuyForm therefore call
 * SignIn first and then read those fields by reflection to predict each action's outcome. Forms
 * that pop up during an action are closed or answered from Ui.Run's timer, so modal dialogs
 * return. Some handlers are expected to stop with MissingManifestResourceException, and the tests
 * assert exactly where that happens.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using V5.API;
using Xunit;

namespace V5.Tests
{
    public class FormTests
    {
        /// <summary>
        /// Index 9 is item_amount and 13 is item_zmoney, the two cells the BuyFrm test writes and
        /// reads.
        /// </summary>
        static readonly string[] ItemColumns =
        {
            "pro_id", "pro_code", "pro_name", "pro_spec", "item_txm", "item_czm", "item_diy1", "item_diy2",
            "item_unit", "item_amount", "item_yprice", "item_rebate", "item_zprice", "item_zmoney", "item_taxrate",
            "item_price", "item_taxmoney", "item_money", "item_yycode", "pro_pamount", "item_diy3", "item_remark",
        };

        /// <summary>
        /// MainBuyForm's 17 actions (and the captions wired to them), each with the right it
        /// checks and the form it opens.
        /// </summary>
        static readonly string[][] Actions =
        {
            new[] { "btn_buyorder", "s_addbuyorder", "BuyorderFrm" },
            new[] { "lb_buyorder", "s_addbuyorder", "BuyorderFrm" },
            new[] { "btn_buy", "s_addbuy", "BuyFrm" },
            new[] { "lb_buy", "s_addbuy", "BuyFrm" },
            new[] { "btn_stockshow", "s_stockshow", "Stock_showFrm" },
            new[] { "lb_stockshow", "s_stockshow", "Stock_showFrm" },
            new[] { "btn_buyout", "s_addbuy", "BuyFrm" },
            new[] { "lb_buyout", "s_addbuy", "BuyFrm" },
            new[] { "btn_payment", "s_addpayment", "PaymentFrm" },
            new[] { "lb_payment", "s_addpayment", "PaymentFrm" },
            new[] { "lb_corp", "s_addcorp", "CorpFrm" },
            new[] { "lb_staff", "s_staff", "StaffFrm" },
            new[] { "lb_stock", "s_stock", "StockFrm" },
            new[] { "lb_pro", "s_pro", "SingleproFrm" },
            new[] { "lb_corpbuyorder", "s_corpbuyorder", "Corpbuyorder_listFrm" },
            new[] { "lb_probuyorder", "s_probuyorder", "Probuyorder_listFrm" },
            new[] { "lb_manbuyorder", "s_manbuyorder", "Manbuyorder_listFrm" },
            new[] { "lb_buyorderitem", "s_itembuyorder", "Buyorderitem_listFrm" },
            new[] { "btn_corpbuy", "s_corpbuy", "Corpbuy_listFrm" },
            new[] { "lb_probuy", "s_probuy", "Probuy_listFrm" },
            new[] { "lb_manbuy", "s_manbuy", "Manbuy_listFrm" },
            new[] { "lb_buyitem", "s_itembuy", "Buyitem_listFrm" },
        };

        /// <summary>
        /// Expects no other form to appear, and leaves the signed-in user's rights in Login's
        /// static fields for the caller.
        /// </summary>
        static void SignIn(string name, string password)
        {
            using (Login login = new Login())
            {
                login.Show();
                // Ui.Run pumps messages while the button click runs, so an empty list means no
                // message box came up.
                Assert.Empty(Ui.Run(() => Ui.SignIn(login, name, password), form => form.Close()));
                Assert.Equal(DialogResult.OK, login.DialogResult);
            }
        }

        [Fact]
        public void StartSignsInThenRunsMainBuyFormOrTheFormNamedByTheArgument()
        {
            // Invokes the entry point by reflection, first with no arguments and then with a form
            // name.
            MethodInfo main = typeof(Login).Assembly.EntryPoint;
            foreach (string[] args in new[] { new string[0], new[] { "SaleorderFrm" } })
            {
                List<Form> shown = Ui.Run(() => main.Invoke(null, new object[] { args }), form =>
                {
                    // The sign-in is posted with BeginInvoke, so it runs later on the message loop
                    // rather than inside the timer tick that found Login; every other form is
                    // closed.
                    if (form is Login)
                        form.BeginInvoke(new Action(() => Ui.SignIn(form, "admin", "admin")));
                    else
                        form.Close();
                });
                // Exactly two forms are expected: Login, then MainBuyForm when there are no
                // arguments or SaleorderFrm when it is named.
                Assert.Equal(new[] { "Login", args.Length == 0 ? "MainBuyForm" : "SaleorderFrm" }, shown.Select(Ui.Kind));
            }
        }

        [Fact]
        public void LoginRefusesAWrongPairAndAnEmptyNameAndCopiesTheRightsOfASeededUser()
        {
            using (Login login = new Login())
            {
                login.Show();
                // Each rejected pair must show one message box and leave Login visible with no
                // result; the second pair's name is a single space.
                foreach (string[] pair in new[] { new[] { "admin", "wrong" }, new[] { " ", "admin" } })
                {
                    Assert.Equal(new[] { "MessageBox" }, Ui.Run(() => Ui.SignIn(login, pair[0], pair[1]), form => form.Close()).Select(Ui.Kind));
                    Assert.Equal(DialogResult.None, login.DialogResult);
                    Assert.True(login.Visible);
                }
                // clerk then signs in on the same Login instance.
                Assert.Empty(Ui.Run(() => Ui.SignIn(login, "clerk", "clerk"), form => form.Close()));
                Assert.Equal(DialogResult.OK, login.DialogResult);
            }
            // Rights copied for the seeded clerk: no buy right, a buy-order right, and 2 for
            // s_pricexsw.
            Assert.Equal("N", Login.s_addbuy);
            Assert.Equal("Y", Login.s_addbuyorder);
            Assert.Equal("2", Login.s_pricexsw);
        }

        [Fact]
        public void EachMainBuyFormActionOpensItsFormOrShowsTheMessageWhenItsRightIsN()
        {
            // admin and clerk hold different rights, so the same action can open its form for one
            // user and a message box for the other.
            foreach (string user in new[] { "admin", "clerk" })
            {
                SignIn(user, user);
                using (MainBuyForm main = new MainBuyForm())
                {
                    main.Show();
                    foreach (string[] action in Actions)
                    {
                        // Reads the right named in the second column from Login's static field;
                        // only "N" withholds the action. For clerk, s_addbuy is "N", so btn_buy
                        // must show a message box instead of BuyFrm.
                        bool withheld = (string)typeof(Login).GetField(action[1]).GetValue(null) == "N";
                        Assert.Equal(new[] { withheld ? "MessageBox" : action[2] }, Ui.Opened(Ui.Find<Control>(main, action[0])));
                    }
                }
            }
            // clerk signed in last, so its staff right is the one left in Login.
            Assert.Equal("N", Login.s_staff);
        }

        [Fact]
        public void BuyFrmOpensInBothModesWithItsItemGridWhoseRecalculationStopsAtTheHiddenStrings()
        {
            foreach (int mode in new[] { 1, 2 })
            {
                using (BuyFrm buy = new BuyFrm("", "", mode))
                {
                    buy.Show();
                    DataGridView grid = Ui.Find<DataGridView>(buy, "dv_grid");
                    Assert.Equal(ItemColumns, grid.Columns.Cast<DataGridViewColumn>().Select(c => c.Name));
                    grid.Rows.Add();
                    // Cell 9 is item_amount. Its value must stay "5" and item_zmoney in cell 13
                    // must stay null, so no total is written back.
                    grid.CurrentCell = grid.Rows[0].Cells[9];
                    grid.Rows[0].Cells[9].Value = "5";
                    Assert.Equal("5", grid.Rows[0].Cells[9].Value);
                    Assert.Null(grid.Rows[0].Cells[13].Value);
                }
            }
        }

        [Fact]
        public void OnRefreshDataReachesTheSubscribersOfBuyFrmAndSaleFrm()
        {
            List<object> senders = new List<object>();
            using (BuyFrm buy = new BuyFrm("", "", 1))
            using (SaleFrm sale = new SaleFrm())
            {
                // Raising the event before anyone subscribes must not throw. Only the two calls
                // made after subscribing record a sender, in the order buy then sale.
                buy.OnRefreshData();
                sale.OnRefreshData();
                buy.refreshHandler += (sender, e) => senders.Add(sender);
                sale.refreshHandler += (sender, e) => senders.Add(sender);
                buy.OnRefreshData();
                sale.OnRefreshData();
                Assert.Equal(new object[] { buy, sale }, senders);
            }
        }

        [Fact]
        public void SaleorderFrmListsTheMethodsAndRunsItsHandlersUntilAHiddenString()
        {
            DataBaseConn con = new DataBaseConn();
            using (SaleorderFrm order = new SaleorderFrm())
            {
                order.Show();
                // Each combo box holds one item per row of its lookup table, counted live through
                // a separate connection.
                Assert.Equal(con.getID("select count(*) from transportsort"), Ui.Find<ComboBox>(order, "ddltransportsort").Items.Count);
                Assert.Equal(con.getID("select count(*) from paysort"), Ui.Find<ComboBox>(order, "ddlpaysort").Items.Count);
                // DoubleBuffered is protected, so its value is read by reflection.
                Assert.True((bool)typeof(Control).GetProperty("DoubleBuffered", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(order.dv_grid));

                // Context menu items come first, then the main menu's, giving the four names below
                // in that order.
                ToolStripItem[] menu = order.dv_grid.ContextMenuStrip.Items.Cast<ToolStripItem>()
                    .Concat(order.MainMenuStrip.Items.Cast<ToolStripItem>()).ToArray();
                Assert.Equal(new[] { "sm_del", "sm_present", "sm_norebate", "tm_allrebate" }, menu.Select(item => item.Name));
                // With no current cell, clicking each item must open nothing and must not throw.
                order.dv_grid.CurrentCell = null;
                foreach (ToolStripItem item in menu)
                {
                    Assert.Empty(Ui.Run(item.PerformClick, form => form.Close()));
                }
                order.dv_grid.CurrentCell = order.dv_grid.Rows[0].Cells[0];
                // With a current cell, tm_allrebate opens RebateFrm.
                Assert.Equal(new[] { "RebateFrm" }, Ui.Run(menu[3].PerformClick, form => form.Close()).Select(Ui.Kind));
                // sm_del with a current cell is expected to throw MissingManifestResourceException
                // straight out of PerformClick.
                Assert.Throws<MissingManifestResourceException>(() => menu[0].PerformClick());

                DateTimePicker shipDate = Ui.Find<DateTimePicker>(order, "txtshtime");
                // Clicking the ship date picker is expected to switch it to the short format.
                Ui.Click(shipDate);
                Assert.Equal(DateTimePickerFormat.Short, shipDate.Format);

                ComboBox transport = Ui.Find<ComboBox>(order, "ddltransportsort");
                // OnDropDownClosed is protected, so it is invoked by reflection. Reflection wraps
                // the handler's MissingManifestResourceException in a TargetInvocationException.
                MethodInfo dropDownClosed = typeof(ComboBox).GetMethod("OnDropDownClosed", BindingFlags.Instance | BindingFlags.NonPublic);
                TargetInvocationException stop = Assert.Throws<TargetInvocationException>(() => dropDownClosed.Invoke(transport, new object[] { EventArgs.Empty }));
                Assert.IsType<MissingManifestResourceException>(stop.InnerException);
            }
        }
    }
}
