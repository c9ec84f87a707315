/*
 * Event handlers for a sales-order form whose line items sit in the dv_grid grid. They delete a
 * line, mark a line as a gift, cancel a line's rebate, and apply a whole-order rebate either as
 * one rebate value for every line or as an amount spread across the lines. The line handlers read
 * numeric text from cells, use resource defaults for empty cells, and write recalculated prices
 * formatted with Login.s_pricexsw; all except the amount branch then call getsum to refresh the
 * totals. The other handlers reopen and rebind the transport and payment drop-downs, check the
 * delivery date against reg2, and float the product and unit editors over the clicked grid cell.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using ComponentFactory.Krypton.Toolkit;
using System.Data.SqlClient;
using RM = ResourceStrings;
using V5.API;

namespace V5
{
    public partial class SaleorderFrm : Form
    {
        /// <summary>
        /// 删除行
        /// </summary>
        private void sm_del_Click(object sender, EventArgs e)
        {
            // Without a current cell there is no row to act on, so the handler does nothing.
            if (this.dv_grid.CurrentCell == null)
            {
                return;
            }
            // When the looked-up cell is null the resource default is used, and a row whose value
            // equals the value tested next is not deleted.
            string no = this.dv_grid.Rows[this.dv_grid.CurrentCell.RowIndex].Cells[RM.Get(881690)].Value == null ? RM.Get(881722) : this.dv_grid.Rows[this.dv_grid.CurrentCell.RowIndex].Cells[RM.Get(881706)].Value.ToString();
            if (no == RM.Get(881728) || this.dv_grid.CurrentCell == null)
            {
                return;
            }
            // This removes the current row; getsum then recalculates the totals without it.
            this.dv_grid.Rows.Remove(this.dv_grid.Rows[this.dv_grid.CurrentCell.RowIndex]);
            getsum();
        }
       /// <summary>
        /// 整单折扣
       /// </summary>
       /// <param name="sender"></param>
       /// <param name="e"></param>
        private void tm_allrebate_Click(object sender, EventArgs e)
        {
            // The dialog opens only when a cell is selected, even though the rebate then applies
            // to all rows.
            if (this.dv_grid.CurrentCell == null)
            {
                return;
            }
           
            // RebateFrm supplies rebatesort, rebate and money, and the grid changes only when it
            // closes with OK.
            RebateFrm rebateFrm = new RebateFrm();
            DialogResult result = rebateFrm.ShowDialog();
            if (result == DialogResult.OK)
            {
                // One rebatesort value applies the entered rebate to every line; any other value
                // spreads the entered money across the lines instead.
                if (rebateFrm.rebatesort == RM.Get(881734))
                {
                    // The entered rebate is parsed and reformatted with a resource format, and
                    // that same text is written back into each row; non-numeric input makes
                    // decimal.Parse throw, and nothing here catches it.
                    string js = decimal.Parse(rebateFrm.rebate).ToString(RM.Get(881740));//折扣
                    // The loop stops one short of Rows.Count, so the last grid row is never
                    // changed.
                    for (int i = 0; i < this.dv_grid.Rows.Count-1; i++)
                    {
                        this.dv_grid.Rows[i].Cells[RM.Get(881748)].Value = js;//折扣
                        this.dv_grid.Rows[i].Cells[RM.Get(881774)].Value = RM.Get(881800) + js + RM.Get(881814);
                        // Because of the as string cast, a cell holding any non-string value is
                        // treated like null or empty text and takes the resource default.
                        string he = string.IsNullOrEmpty(this.dv_grid.Rows[i].Cells[RM.Get(881820)].Value as string) ? RM.Get(881872) : this.dv_grid.Rows[i].Cells[RM.Get(881846)].Value.ToString();//税率
                        string cost = string.IsNullOrEmpty(this.dv_grid.Rows[i].Cells[RM.Get(881882)].Value as string) ? RM.Get(881938) : this.dv_grid.Rows[i].Cells[RM.Get(881910)].Value.ToString();//报价
                        string xishu = string.IsNullOrEmpty(this.dv_grid.Rows[i].Cells[RM.Get(881944)].Value as string) ? RM.Get(881996) : this.dv_grid.Rows[i].Cells[RM.Get(881970)].Value.ToString();//系数
                        string unitsl = string.IsNullOrEmpty(this.dv_grid.Rows[i].Cells[RM.Get(882002)].Value as string) ? RM.Get(882054) : this.dv_grid.Rows[i].Cells[RM.Get(882028)].Value.ToString();//换算成基本数量
                       
                        // Each price here starts from the base-unit quantity times the rebate
                        // times a fixed resource factor, and the later columns also bring in the
                        // quote and the coefficient; every format string is a resource prefix
                        // followed by Login.s_pricexsw.
                        this.dv_grid.Rows[i].Cells[RM.Get(882060)].Value = (decimal.Parse(unitsl) * decimal.Parse(js) * decimal.Parse(RM.Get(882086))).ToString(RM.Get(882098)+Login.s_pricexsw);//折扣标准价
                        this.dv_grid.Rows[i].Cells[RM.Get(882104)].Value = (decimal.Parse(unitsl) * decimal.Parse(js) * decimal.Parse(RM.Get(882130)) * decimal.Parse(xishu)).ToString(RM.Get(882142)+Login.s_pricexsw);//实际单价
                        this.dv_grid.Rows[i].Cells[RM.Get(882148)].Value = (decimal.Parse(unitsl) * decimal.Parse(js) * decimal.Parse(RM.Get(882172)) * (decimal.Parse(cost) * decimal.Parse(RM.Get(882184)) + decimal.Parse(RM.Get(882190)))).ToString(RM.Get(882196)+Login.s_pricexsw);//实际对外报价金额
                        this.dv_grid.Rows[i].Cells[RM.Get(882202)].Value = (decimal.Parse(unitsl) * decimal.Parse(js) * decimal.Parse(RM.Get(882232)) * (decimal.Parse(cost) * decimal.Parse(RM.Get(882244))) * decimal.Parse(xishu)).ToString(RM.Get(882256)+Login.s_pricexsw);//实际金额（不含税）
                        this.dv_grid.Rows[i].Cells[RM.Get(882262)].Value = (decimal.Parse(unitsl) * decimal.Parse(js) * decimal.Parse(RM.Get(882286)) * (decimal.Parse(cost) * decimal.Parse(RM.Get(882298)) + decimal.Parse(RM.Get(882304))) * decimal.Parse(xishu)).ToString(RM.Get(882310)+Login.s_pricexsw);//实际金额（含税）
                    }
                    // Totals are refreshed once, after all rows have been rewritten.
                    getsum();
                }
                else
                {
                    // The entered amount is shared among the lines in proportion to their amounts.
                    decimal total = this.dv_grid.Sum("item_money");
                    // The total includes rows that the loop skips below, so their share of the
                    // entered amount is not passed to the other lines.
                    for (int i = 0; i < this.dv_grid.Rows.Count-1; i++)
                    {
                        string rebate = string.IsNullOrEmpty(this.dv_grid.Rows[i].Cells[RM.Get(882316)].Value as string) ? RM.Get(882368) : this.dv_grid.Rows[i].Cells[RM.Get(882342)].Value.ToString();//折扣
                        string taxrate = string.IsNullOrEmpty(this.dv_grid.Rows[i].Cells[RM.Get(882378)].Value as string) ? RM.Get(882434) : this.dv_grid.Rows[i].Cells[RM.Get(882406)].Value.ToString();//税率
                        string coefficient = string.IsNullOrEmpty(this.dv_grid.Rows[i].Cells[RM.Get(882440)].Value as string) ? RM.Get(882492) : this.dv_grid.Rows[i].Cells[RM.Get(882466)].Value.ToString();//系数
                        string qty = string.IsNullOrEmpty(this.dv_grid.Rows[i].Cells[RM.Get(882498)].Value as string) ? RM.Get(882550) : this.dv_grid.Rows[i].Cells[RM.Get(882524)].Value.ToString();//数量
                        // Rows with a rebate of zero or less, or with a zero tax rate or
                        // coefficient, keep their old prices; the rebate and the coefficient are
                        // divisors in the formulas that follow.
                        if (decimal.Parse(rebate) <= 0 || decimal.Parse(taxrate) == 0 || decimal.Parse(coefficient) == 0)
                        {
                            continue;
                        }
                        // Every line is back-calculated from its share of the whole-order amount
                        // in rebateFrm.money, divided by that line's own coefficient, rebate and tax
                        // factors.
                        decimal money = total == 0 ? 0 : decimal.Parse(rebateFrm.money) * this.dv_grid.Number(i, "item_money") / total;
                        // Each column divides the line's share by a different mix of the
                        // coefficient, rebate and tax factors to back out that price from the
                        // share.
                        this.dv_grid.Rows[i].Cells[RM.Get(882556)].Value = (money / (decimal.Parse(coefficient) * (decimal.Parse(rebate) * decimal.Parse(RM.Get(882582))) * (decimal.Parse(taxrate) * decimal.Parse(RM.Get(882594)) + decimal.Parse(RM.Get(882600))))).ToString(RM.Get(882606) + Login.s_pricexsw);//折扣标准价
                        this.dv_grid.Rows[i].Cells[RM.Get(882612)].Value = (money / (decimal.Parse(coefficient) * (decimal.Parse(taxrate) * decimal.Parse(RM.Get(882638)) + decimal.Parse(RM.Get(882644))))).ToString(RM.Get(882650) + Login.s_pricexsw);//实际单价
                        this.dv_grid.Rows[i].Cells[RM.Get(882656)].Value = (money / decimal.Parse(coefficient)).ToString(RM.Get(882680) + Login.s_pricexsw);//实际对外报价金额
                        this.dv_grid.Rows[i].Cells[RM.Get(882686)].Value = (money / (decimal.Parse(taxrate) * decimal.Parse(RM.Get(882712)) + decimal.Parse(RM.Get(882718)))).ToString(RM.Get(882724) + Login.s_pricexsw);//实际金额（不含税）
                        this.dv_grid.Rows[i].Cells[RM.Get(882730)].Value = (money * decimal.Parse(taxrate) * decimal.Parse(RM.Get(882760)) / (decimal.Parse(taxrate) * decimal.Parse(RM.Get(882772)) + decimal.Parse(RM.Get(882778)))).ToString(RM.Get(882784) + Login.s_pricexsw);//实际金额（含税）
                        // The last cell written gets the share itself, with no scaling.
                        this.dv_grid.Rows[i].Cells[RM.Get(882790)].Value = money.ToString(RM.Get(882814) + Login.s_pricexsw);//折扣标准价                       
                    }
                    // This branch writes the entered amount straight into txtmoney and does not
                    // call getsum.
                    this.txtmoney.Text = rebateFrm.money;
                }
            }
        }
      
       /// <summary>
        /// 赠品
       /// </summary>
       /// <param name="sender"></param>
       /// <param name="e"></param>
        private void sm_present_Click(object sender, EventArgs e)
        {
            // Only the current row is changed, so a current cell must exist.
            if (this.dv_grid.CurrentCell == null)
            {
                return;
            }
            // These cells all follow one pattern: a fixed resource number, parsed and formatted
            // with the price setting, replaces whatever the line held.
            this.dv_grid.CurrentRow.Cells[RM.Get(882820)].Value = decimal.Parse(RM.Get(882846)).ToString(RM.Get(882852)+Login.s_pricexsw);
            this.dv_grid.CurrentRow.Cells[RM.Get(882858)].Value = decimal.Parse(RM.Get(882884)).ToString(RM.Get(882890)+Login.s_pricexsw);
            this.dv_grid.CurrentRow.Cells[RM.Get(882896)].Value = decimal.Parse(RM.Get(882920)).ToString(RM.Get(882926)+Login.s_pricexsw);
            this.dv_grid.CurrentRow.Cells[RM.Get(882932)].Value = decimal.Parse(RM.Get(882958)).ToString(RM.Get(882964)+Login.s_pricexsw);
            this.dv_grid.CurrentRow.Cells[RM.Get(882970)].Value = decimal.Parse(RM.Get(883000)).ToString(RM.Get(883006)+Login.s_pricexsw);
            this.dv_grid.CurrentRow.Cells[RM.Get(883012)].Value = decimal.Parse(RM.Get(883036)).ToString(RM.Get(883042)+Login.s_pricexsw);
            // One cell gets a fixed resource text instead of a number, and getsum then recomputes
            // the totals with the changed line.
            this.dv_grid.CurrentRow.Cells[RM.Get(883048)].Value = RM.Get(883074);
            getsum();
        }
       /// <summary>
        /// 取消折扣
       /// </summary>
       /// <param name="sender"></param>
       /// <param name="e"></param>
        private void sm_norebate_Click(object sender, EventArgs e)
        {
            if (this.dv_grid.CurrentCell == null)
            {
                return;
            }
            // Convert.ToString returns an empty string for a null cell, and the check below relies
            // on that.
            string unitsl = Convert.ToString(this.dv_grid.Rows[this.dv_grid.CurrentCell.RowIndex].Cells[RM.Get(883082)].Value);//换算成基本数量
            // A row whose base quantity is empty (such as the new row) or equals this fixed value
            // is left unchanged.
            if (unitsl == "" || unitsl == RM.Get(883096))
            {
                return;
            }
            // One cell is reset to a fixed resource value before the prices are rebuilt from the
            // row's current rebate, tax rate, coefficient and quote.
            this.dv_grid.CurrentRow.Cells[RM.Get(883102)].Value = RM.Get(883128);


            // rebate is a form field, not a local, so the value read here stays on the form after
            // the handler ends.
            rebate = string.IsNullOrEmpty(this.dv_grid.CurrentRow.Cells[RM.Get(883138)].Value as string) ? RM.Get(883190) : this.dv_grid.CurrentRow.Cells[RM.Get(883164)].Value.ToString();//折扣
            string taxrate = string.IsNullOrEmpty(this.dv_grid.CurrentRow.Cells[RM.Get(883200)].Value as string) ? RM.Get(883256) : this.dv_grid.CurrentRow.Cells[RM.Get(883228)].Value.ToString();//税率
            string coefficient = string.IsNullOrEmpty(this.dv_grid.CurrentRow.Cells[RM.Get(883262)].Value as string) ? RM.Get(883314) : this.dv_grid.CurrentRow.Cells[RM.Get(883288)].Value.ToString();//系数
            string cost = string.IsNullOrEmpty(this.dv_grid.CurrentRow.Cells[RM.Get(883320)].Value as string) ? RM.Get(883372) : this.dv_grid.CurrentRow.Cells[RM.Get(883346)].Value.ToString();//报价反算

            // Each price is rebuilt from the base-unit quantity, the rebate and fixed resource
            // factors, together with the tax rate, quote or coefficient; a non-numeric cell makes
            // decimal.Parse throw.
            this.dv_grid.CurrentRow.Cells[RM.Get(883428)].Value = (decimal.Parse(cost) * decimal.Parse(unitsl) * decimal.Parse(rebate) * decimal.Parse(RM.Get(883454)) * decimal.Parse(taxrate)).ToString(RM.Get(883460)+Login.s_pricexsw);//实际单价
            
            this.dv_grid.CurrentRow.Cells[RM.Get(883466)].Value = (decimal.Parse(unitsl) * decimal.Parse(rebate) * decimal.Parse(RM.Get(883490)) * (decimal.Parse(taxrate) * decimal.Parse(RM.Get(883502)) + decimal.Parse(RM.Get(883508)))).ToString(RM.Get(883514)+Login.s_pricexsw);//实际对外报价金额
            this.dv_grid.CurrentRow.Cells[RM.Get(883520)].Value = (decimal.Parse(cost) * decimal.Parse(unitsl) * decimal.Parse(rebate) * decimal.Parse(RM.Get(883550)) * (decimal.Parse(taxrate) * decimal.Parse(RM.Get(883562))) * decimal.Parse(coefficient)).ToString(RM.Get(883574)+Login.s_pricexsw);//实际金额（不含税）
            this.dv_grid.CurrentRow.Cells[RM.Get(883580)].Value = (decimal.Parse(unitsl) * decimal.Parse(rebate) * decimal.Parse(RM.Get(883604)) * (decimal.Parse(taxrate) * decimal.Parse(RM.Get(883616)) + decimal.Parse(RM.Get(883622))) * decimal.Parse(cost)).ToString(RM.Get(883628)+Login.s_pricexsw);//实际金额（含税）
            // Only the current row changed, so getsum refreshes the order totals.
            getsum();
        }
      

        /// <summary>
        /// 货运方式初始化
        /// </summary>
        private void ddltransportsort_DropDownClosed(object sender, EventArgs e)
        {
            // If the list closes with nothing selected, nothing happens.
            if (this.ddltransportsort.SelectedIndex < 0)
            {
                return;
            }

            // Only one item value opens the transport-type dialog, and any other selection is kept
            // as chosen.
            if (this.ddltransportsort.SelectedValue.ToString() == RM.Get(883634))
            {
                // Unless Login.s_transort holds the expected value, a message is shown and no
                // dialog opens.
                if (Login.s_transort != RM.Get(883640))
                {
                    MessageBox.Show(RM.Get(883646));
                    return;
                }
                try
                {
                    // TransportsortFrm is built with 0, and on OK the list is rebound by
                    // Bandtransportsort.
                    TransportsortFrm transortfrm = new TransportsortFrm(0);
                    DialogResult result = transortfrm.ShowDialog();
                    if (result == DialogResult.OK)
                    {
                        Bandtransportsort();
                        // After rebinding, the item before the last is selected; any exception
                        // from the dialog, the rebinding or this selection lands in the catch
                        // below.
                        this.ddltransportsort.SelectedIndex = ddltransportsort.Items.Count - 2;
                    }
                }
                catch
                {
                    // Any failure is reported with one fixed message, and the exception is
                    // discarded.
                    MessageBox.Show(RM.Get(883666));
                }
            }
        }
        /// <summary>
        /// 付款方式初始化
        /// </summary>
        private void ddlpaysort_DropDownClosed(object sender, EventArgs e)
        {
            if (this.ddlpaysort.SelectedIndex < 0)
            {
                return;
            }

            // This follows the same flow as the transport handler, but for payment types: it is
            // gated by Login.s_paysort and rebound by Bandpaysort.
            if (this.ddlpaysort.SelectedValue.ToString() == RM.Get(883684))
            {
                if (Login.s_paysort != RM.Get(883690))
                {
                    MessageBox.Show(RM.Get(883696));
                    return;
                }
                try
                {
                    PaysortFrm paysortfrm = new PaysortFrm(0);
                    DialogResult result = paysortfrm.ShowDialog();
                    if (result == DialogResult.OK)
                    {
                        Bandpaysort();
                        // Selection moves to the item before the last, as in the transport
                        // handler.
                        this.ddlpaysort.SelectedIndex = ddlpaysort.Items.Count - 2;
                    }
                }
                catch
                {
                    MessageBox.Show(RM.Get(883716));
                }
            }
        }

        
        /// <summary>
        /// This handler changes txtshtime: a click switches it to the short date format.
        /// </summary>
        private void txtfhtime_Click(object sender, EventArgs e)
        {
            this.txtshtime.Format = DateTimePickerFormat.Short;
            if (this.txtshtime.Value.ToString() == "")
            {
                // Today's date is rendered with a resource format and parsed back, so only what
                // that format includes is kept.
                this.txtshtime.Value = Convert.ToDateTime(DateTime.Now.ToString(RM.Get(883734)));
            }
        }
      
        private void txtfhtime_ValueChanged(object sender, EventArgs e)
        {
            // The value is formatted with a resource format and tested against reg2; a mismatch
            // only shows a message, and the date stays as set.
            if (!reg2.IsMatch(this.txtshtime.Value.ToString(RM.Get(883758))))
            {
                MessageBox.Show(RM.Get(883782));
            }
        }

        private void dv_grid_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Any exception while laying out the editors is swallowed by the empty catch, so a
            // partly positioned editor may stay on screen.
            try
            {
                // Clicks on the header row, where the row index is below zero, are ignored.
                if (e.RowIndex < 0)
                {
                    return;
                }
                // For one column, a text box and a button are laid over the cell and the dv_pro
                // list opens beneath it; a click on any other column hides the box and the list.
                if (dv_grid.Columns[e.ColumnIndex].Name == RM.Get(883810))
                {
                    // Positions come from the current cell rather than from the event's indexes,
                    // and the cell rectangle is relative to dv_grid, so the grid's location is
                    // added for txtpro and dv_pro.
                    System.Drawing.Rectangle cur = dv_grid.GetCellDisplayRectangle(this.dv_grid.CurrentCell.ColumnIndex, this.dv_grid.CurrentCell.RowIndex, false);
                    this.txtpro.Left = this.dv_grid.Location.X + cur.Left - 1;
                    this.txtpro.Top = this.dv_grid.Location.Y + cur.Top - 1;
                    // The box is 20 pixels narrower than the cell, so btnpro, which is 20 wide,
                    // fits at the cell's right edge.
                    this.txtpro.Width = cur.Width - 20;
                    this.txtpro.Height = cur.Height;
                    // Unlike txtpro, btnpro is placed from the cell rectangle without the grid's
                    // offset.
                    this.btnpro.Left = cur.Left + cur.Width - 21;
                    this.btnpro.Top = cur.Top;
                    this.btnpro.Width = 20;
                    this.btnpro.Height = 23;
                    this.btnpro.Visible = true;
                    this.txtpro.Visible = true;

                    this.dv_pro.Left = this.dv_grid.Location.X + cur.Left - 1;
                    // dv_pro starts 22 pixels below the cell top, just under the editor, and has a
                    // fixed size of 350 by 160.
                    this.dv_pro.Top = this.dv_grid.Location.Y + cur.Top + 22;
                    this.dv_pro.Width = 350;
                    this.dv_pro.Height = 160;
                    this.dv_pro.Visible = true;

                    txtpro.Focus();
                }
                else
                {
                    this.txtpro.Visible = false;
                    this.dv_pro.Visible = false;
                }

                // A second column shows ddlunit exactly over the current cell; a click anywhere
                // else hides it.
                if (dv_grid.Columns[e.ColumnIndex].Name == RM.Get(883830))
                {
                    Rectangle cur = dv_grid.GetCellDisplayRectangle(this.dv_grid.CurrentCell.ColumnIndex, this.dv_grid.CurrentCell.RowIndex, false);
                    this.ddlunit.Left = cur.Left;
                    this.ddlunit.Top = cur.Top;
                    this.ddlunit.Width = cur.Width;
                    this.ddlunit.Height = cur.Height;
                    this.ddlunit.Visible = true;
                    ddlunit.Focus();
                }
                else
                {
                    this.ddlunit.Visible = false;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// The handler is empty, so resizing the grid does not move the floating editors.
        /// </summary>
        private void dv_grid_SizeChanged(object sender, EventArgs e)
        {

        }
    }
}
