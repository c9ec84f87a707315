/*
 * Recalculates the dependent cells of one grid row when the user edits one of columns 9 to 17. The
 * handler reads nine numeric inputs from the row as strings, using a resource-string default for
 * any empty cell. It then picks the branch for the edited column, writes up to five dependent
 * cells with decimal arithmetic and returns. Every result is formatted with a resource-string
 * prefix followed by Login.s_pricexsw. Only a change that matches no edit-mode branch reaches
 * getsum(), and any exception ends the call without a message.
 */
using System;
using System.Windows.Forms;


using ComponentFactory.Krypton.Toolkit;


namespace V5
{
	/// <summary>
	/// 采购订单
	/// </summary>
	public partial class BuyFrm : Form  
	{
		/// <summary>
		/// DataGridView raises this event for programmatic assignments too, so each Value written
		/// below re-enters this method. In that nested call the written cell is normally not in
		/// edit mode, so it skips every branch and reaches getsum().
		/// </summary>
		private void dv_grid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
		{
				// Header-row changes report RowIndex -1. Skipping them also keeps Rows[e.RowIndex]
				// from throwing.
				if( e.RowIndex>=0)
				{
					// The nine inputs above are read from the row of dv_grid.CurrentCell, but
					// results are written to row e.RowIndex. Each non-null cell has a
					// resource-string substring removed before decimal.Parse sees it. If
					// CurrentCell is null, the first read throws and the catch ends the call.
					try
					{
                        //数量
                        string nums = (dv_grid.Rows[dv_grid.CurrentCell.RowIndex].Cells[ResourceStrings.Get(1548182)].Value == null) ? ResourceStrings.Get(1548240) : dv_grid.Rows[dv_grid.CurrentCell.RowIndex].Cells[ResourceStrings.Get(1548208)].Value.ToString().Replace(ResourceStrings.Get(1548234), "");
                        //大米修改单价
                        string h_price_dm = (dv_grid.Rows[dv_grid.CurrentCell.RowIndex].Cells[ResourceStrings.Get(1548250)].Value == null) ? ResourceStrings.Get(1548312) : dv_grid.Rows[dv_grid.CurrentCell.RowIndex].Cells[ResourceStrings.Get(1548278)].Value.ToString().Replace(ResourceStrings.Get(1548306), "");
                        //大米含税
                        string hshui_dm = (dv_grid.Rows[dv_grid.CurrentCell.RowIndex].Cells[ResourceStrings.Get(1548318)].Value == null) ? ResourceStrings.Get(1548376) : dv_grid.Rows[dv_grid.CurrentCell.RowIndex].Cells[ResourceStrings.Get(1548344)].Value.ToString().Replace(ResourceStrings.Get(1548370), "");
                        //核价
                        string price_h = (dv_grid.Rows[dv_grid.CurrentCell.RowIndex].Cells[ResourceStrings.Get(1548382)].Value == null) ? ResourceStrings.Get(1548440) : dv_grid.Rows[dv_grid.CurrentCell.RowIndex].Cells[ResourceStrings.Get(1548408)].Value.ToString().Replace(ResourceStrings.Get(1548434), "");
                        //大米成本
                        string h_cost_dm = (dv_grid.Rows[dv_grid.CurrentCell.RowIndex].Cells[ResourceStrings.Get(1548446)].Value == null) ? ResourceStrings.Get(1548504) : dv_grid.Rows[dv_grid.CurrentCell.RowIndex].Cells[ResourceStrings.Get(1548472)].Value.ToString().Replace(ResourceStrings.Get(1548498), "");
                        //成品现金成本
                        string h_cost_cpxj = (dv_grid.Rows[dv_grid.CurrentCell.RowIndex].Cells[ResourceStrings.Get(1548510)].Value == null) ? ResourceStrings.Get(1548564) : dv_grid.Rows[dv_grid.CurrentCell.RowIndex].Cells[ResourceStrings.Get(1548534)].Value.ToString().Replace(ResourceStrings.Get(1548558), "");
                        //大米利润
                        string h_profit_dm = (dv_grid.Rows[dv_grid.CurrentCell.RowIndex].Cells[ResourceStrings.Get(1548570)].Value == null) ? ResourceStrings.Get(1548628) : dv_grid.Rows[dv_grid.CurrentCell.RowIndex].Cells[ResourceStrings.Get(1548596)].Value.ToString().Replace(ResourceStrings.Get(1548622), "");
                        //成品现金利润
                        string h_profit_cpxj = (dv_grid.Rows[dv_grid.CurrentCell.RowIndex].Cells[ResourceStrings.Get(1548634)].Value == null) ? ResourceStrings.Get(1548700) : dv_grid.Rows[dv_grid.CurrentCell.RowIndex].Cells[ResourceStrings.Get(1548664)].Value.ToString().Replace(ResourceStrings.Get(1548694), "");
                        //成品库存成本
                        string h_cost_cpkc = (dv_grid.Rows[dv_grid.CurrentCell.RowIndex].Cells[ResourceStrings.Get(1548706)].Value == null) ? ResourceStrings.Get(1548760) : dv_grid.Rows[dv_grid.CurrentCell.RowIndex].Cells[ResourceStrings.Get(1548730)].Value.ToString().Replace(ResourceStrings.Get(1548754), "");
						// Requiring IsInEditMode limits this branch to the user's own edit, so the
						// nested events raised by the writes below cannot trigger it again.
						// Columns 9, 10 and 11 run the same five formulas and differ only in which
						// column triggers them.
						if(e.ColumnIndex == 9 && dv_grid.Rows[e.RowIndex].Cells[9].IsInEditMode)//大米核价
						{
                            // The base product is price_h × nums × a parsed constant. For example,
                            // price_h 2.5 and nums 400 give 1000 before the constant is applied.
                            dv_grid.Rows[e.RowIndex].Cells[ResourceStrings.Get(1548766)].Value = (decimal.Parse(price_h) * decimal.Parse(nums) * decimal.Parse(ResourceStrings.Get(1548792)))
                                .ToString(ResourceStrings.Get(1548804) + Login.s_pricexsw);
                            // This is the base product times hshui_dm. With a base of 1000 and
                            // hshui_dm 1.13, the result is 1130 before the constant.
                            dv_grid.Rows[e.RowIndex].Cells[ResourceStrings.Get(1548810)].Value = (decimal.Parse(price_h) * decimal.Parse(nums) * decimal.Parse(ResourceStrings.Get(1548836)) * decimal.Parse(hshui_dm))
                                .ToString(ResourceStrings.Get(1548848) + Login.s_pricexsw);
                            // The base product is scaled by (h_price_dm × constant + 1). When
                            // h_price_dm is 0 that factor is exactly 1, and the cell gets the
                            // unscaled base.
                            dv_grid.Rows[e.RowIndex].Cells[ResourceStrings.Get(1548854)].Value = (decimal.Parse(price_h) * decimal.Parse(nums) * decimal.Parse(ResourceStrings.Get(1548878)) * ((decimal.Parse(h_price_dm) * decimal.Parse(ResourceStrings.Get(1548890))) + 1))
                                .ToString(ResourceStrings.Get(1548902) + Login.s_pricexsw);
                            // There is no +1 here, so this cell becomes 0 whenever h_price_dm is
                            // 0.
                            dv_grid.Rows[e.RowIndex].Cells[ResourceStrings.Get(1548908)].Value = (decimal.Parse(price_h) * decimal.Parse(nums) * decimal.Parse(ResourceStrings.Get(1548938)) * (decimal.Parse(h_price_dm) * decimal.Parse(ResourceStrings.Get(1548950)) * decimal.Parse(hshui_dm)))
                                .ToString(ResourceStrings.Get(1548962) + Login.s_pricexsw);
                            // This combines both factors: base × (h_price_dm × constant + 1) ×
                            // hshui_dm.
                            dv_grid.Rows[e.RowIndex].Cells[ResourceStrings.Get(1548968)].Value = (decimal.Parse(price_h) * decimal.Parse(nums) * decimal.Parse(ResourceStrings.Get(1548992)) * ((decimal.Parse(h_price_dm) * decimal.Parse(ResourceStrings.Get(1549004))) + 1) * decimal.Parse(hshui_dm))
                                .ToString(ResourceStrings.Get(1549016) + Login.s_pricexsw);

							// Returning skips the getsum() call at the bottom. Totals are
							// refreshed by the nested events that the assignments above raise.
							return;
						}																									
						// These formulas copy those of the column 9 branch. A change to one of the
						// three copies has to be repeated in the other two.
						if(e.ColumnIndex == 10 && dv_grid.Rows[e.RowIndex].Cells[10].IsInEditMode)//大米加价1
						{
                            dv_grid.Rows[e.RowIndex].Cells[ResourceStrings.Get(1549022)].Value = (decimal.Parse(price_h) * decimal.Parse(nums) * decimal.Parse(ResourceStrings.Get(1549048))) 
								.ToString(ResourceStrings.Get(1549060) + Login.s_pricexsw);
                            dv_grid.Rows[e.RowIndex].Cells[ResourceStrings.Get(1549066)].Value = (decimal.Parse(price_h) * decimal.Parse(nums) * decimal.Parse(ResourceStrings.Get(1549092)) * decimal.Parse(hshui_dm))
								.ToString(ResourceStrings.Get(1549104) + Login.s_pricexsw);
                            dv_grid.Rows[e.RowIndex].Cells[ResourceStrings.Get(1549110)].Value = (decimal.Parse(price_h) * decimal.Parse(nums) * decimal.Parse(ResourceStrings.Get(1549134)) * ((decimal.Parse(h_price_dm) * decimal.Parse(ResourceStrings.Get(1549146))) + 1))
								.ToString(ResourceStrings.Get(1549158) + Login.s_pricexsw);
                            dv_grid.Rows[e.RowIndex].Cells[ResourceStrings.Get(1549164)].Value = (decimal.Parse(price_h) * decimal.Parse(nums) * decimal.Parse(ResourceStrings.Get(1549194)) * (decimal.Parse(h_price_dm) * decimal.Parse(ResourceStrings.Get(1549206))) * decimal.Parse(hshui_dm))
								.ToString(ResourceStrings.Get(1549218) + Login.s_pricexsw);
                            dv_grid.Rows[e.RowIndex].Cells[ResourceStrings.Get(1549224)].Value = (decimal.Parse(price_h) * decimal.Parse(nums) * decimal.Parse(ResourceStrings.Get(1549248)) * ((decimal.Parse(h_price_dm) * decimal.Parse(ResourceStrings.Get(1549260))) + 1) * decimal.Parse(hshui_dm))
								.ToString(ResourceStrings.Get(1549272) + Login.s_pricexsw);

							return;
						}
						// This is the third copy of the column 9 formulas.
						if(e.ColumnIndex == 11 && dv_grid.Rows[e.RowIndex].Cells[11].IsInEditMode)//大米加价2
						{
                            dv_grid.Rows[e.RowIndex].Cells[ResourceStrings.Get(1549278)].Value = (decimal.Parse(price_h) * decimal.Parse(nums) * decimal.Parse(ResourceStrings.Get(1549304)))
								.ToString(ResourceStrings.Get(1549316) + Login.s_pricexsw);
                            dv_grid.Rows[e.RowIndex].Cells[ResourceStrings.Get(1549322)].Value = (decimal.Parse(price_h) * decimal.Parse(nums) * decimal.Parse(ResourceStrings.Get(1549348)) * decimal.Parse(hshui_dm))
								.ToString(ResourceStrings.Get(1549360) + Login.s_pricexsw);
                            dv_grid.Rows[e.RowIndex].Cells[ResourceStrings.Get(1549366)].Value = (decimal.Parse(price_h) * decimal.Parse(nums) * decimal.Parse(ResourceStrings.Get(1549390)) * ((decimal.Parse(h_price_dm) * decimal.Parse(ResourceStrings.Get(1549402))) + 1))
								.ToString(ResourceStrings.Get(1549414) + Login.s_pricexsw);
                            dv_grid.Rows[e.RowIndex].Cells[ResourceStrings.Get(1549420)].Value = (decimal.Parse(price_h) * decimal.Parse(nums) * decimal.Parse(ResourceStrings.Get(1549450)) * (decimal.Parse(h_price_dm) * decimal.Parse(ResourceStrings.Get(1549462))) * decimal.Parse(hshui_dm))
								.ToString(ResourceStrings.Get(1549474) + Login.s_pricexsw);
                            dv_grid.Rows[e.RowIndex].Cells[ResourceStrings.Get(1549480)].Value = (decimal.Parse(price_h) * decimal.Parse(nums) * decimal.Parse(ResourceStrings.Get(1549504)) * ((decimal.Parse(h_price_dm) * decimal.Parse(ResourceStrings.Get(1549516))) + 1) * decimal.Parse(hshui_dm))
								.ToString(ResourceStrings.Get(1549528) + Login.s_pricexsw);

							return;
						}
						// Column 12 works the other way round: h_cost_dm is the input, and the
						// per-unit value is recovered by division.
						if(e.ColumnIndex == 12 && dv_grid.Rows[e.RowIndex].Cells[12].IsInEditMode)//大米标准加工费
						{
							// The quantity is a divisor in the back-calculation, so a zero or
							// negative quantity, or a zero tax factor, stops the edit before any
							// cell changes. Other non-numeric input still throws into the catch.
							if(decimal.Parse(nums)<=0||decimal.Parse(hshui_dm)==0)
								return;
							// This divides by nums × a constant, the reverse of the price × nums ×
							// constant product in column 9. For example, h_cost_dm 1000 with nums
							// 400 gives 2.5 before the constant divisor.
							dv_grid.Rows[e.RowIndex].Cells[ResourceStrings.Get(1549534)].Value=(decimal.Parse(h_cost_dm)/(decimal.Parse(nums)*decimal.Parse(ResourceStrings.Get(1549560))))
								.ToString(ResourceStrings.Get(1549572)+Login.s_pricexsw);
                            // This is h_cost_dm × hshui_dm, with no nums term.
                            dv_grid.Rows[e.RowIndex].Cells[ResourceStrings.Get(1549578)].Value = (decimal.Parse(h_cost_dm) * decimal.Parse(hshui_dm))
								.ToString(ResourceStrings.Get(1549604)+Login.s_pricexsw);
                            // The (h_price_dm × constant + 1) factor is applied directly to
                            // h_cost_dm, so h_price_dm 0 leaves h_cost_dm unchanged.
                            dv_grid.Rows[e.RowIndex].Cells[ResourceStrings.Get(1549610)].Value = (decimal.Parse(h_cost_dm) * ((decimal.Parse(h_price_dm) * decimal.Parse(ResourceStrings.Get(1549634))) + 1))
								.ToString(ResourceStrings.Get(1549646) + Login.s_pricexsw);
                            // Without the +1, this cell is zero whenever h_price_dm is 0.
                            dv_grid.Rows[e.RowIndex].Cells[ResourceStrings.Get(1549652)].Value = (decimal.Parse(h_cost_dm) * (decimal.Parse(h_price_dm) * decimal.Parse(ResourceStrings.Get(1549682))) * decimal.Parse(hshui_dm))
								.ToString(ResourceStrings.Get(1549694) + Login.s_pricexsw);
                            // This is h_cost_dm × (h_price_dm × constant + 1) × hshui_dm.
                            dv_grid.Rows[e.RowIndex].Cells[ResourceStrings.Get(1549700)].Value = (decimal.Parse(h_cost_dm) * ((decimal.Parse(h_price_dm) * decimal.Parse(ResourceStrings.Get(1549724))) + 1)* decimal.Parse(hshui_dm))
								.ToString(ResourceStrings.Get(1549736) + Login.s_pricexsw);

							return;
						}
						// Column 13 takes h_profit_dm as its input.
						if(e.ColumnIndex == 13 && dv_grid.Rows[e.RowIndex].Cells[13].IsInEditMode)//大米标准加工费利润
						{
							// Both hshui_dm and nums are divisors here, so this uses the same
							// guard as column 12, and a failing check returns before any cell
							// changes.
							if(decimal.Parse(nums) <= 0 || decimal.Parse(hshui_dm) == 0)
								return;
                            // For example, h_profit_dm 1130 with hshui_dm 1.13 and nums 400 gives
                            // 1130 / 452 = 2.5 before the constant divisor.
                            dv_grid.Rows[e.RowIndex].Cells[ResourceStrings.Get(1549742)].Value = (decimal.Parse(h_profit_dm) / (decimal.Parse(hshui_dm) * decimal.Parse(nums) * decimal.Parse(ResourceStrings.Get(1549768))))
								.ToString(ResourceStrings.Get(1549780) + Login.s_pricexsw);
                            // This divides by hshui_dm only, removing that factor without the
                            // per-quantity split.
                            dv_grid.Rows[e.RowIndex].Cells[ResourceStrings.Get(1549786)].Value = (decimal.Parse(h_profit_dm) / decimal.Parse(hshui_dm))
								.ToString(ResourceStrings.Get(1549812) + Login.s_pricexsw);
                            // The multiplication by (h_price_dm × constant + 1) happens before the
                            // division by hshui_dm, because the operators run left to right.
                            dv_grid.Rows[e.RowIndex].Cells[ResourceStrings.Get(1549818)].Value = (decimal.Parse(h_profit_dm) * ((decimal.Parse(h_price_dm) * decimal.Parse(ResourceStrings.Get(1549842))) + 1) / decimal.Parse(hshui_dm))
								.ToString(ResourceStrings.Get(1549854) + Login.s_pricexsw);
                            // This and the next cell use h_profit_dm with no hshui_dm term, so
                            // they are computed even if hshui_dm is 1.
                            dv_grid.Rows[e.RowIndex].Cells[ResourceStrings.Get(1549860)].Value = (decimal.Parse(h_profit_dm) * (decimal.Parse(h_price_dm) * decimal.Parse(ResourceStrings.Get(1549890))))
								.ToString(ResourceStrings.Get(1549902) + Login.s_pricexsw);
                            dv_grid.Rows[e.RowIndex].Cells[ResourceStrings.Get(1549908)].Value = (decimal.Parse(h_profit_dm) * ((decimal.Parse(h_price_dm) * decimal.Parse(ResourceStrings.Get(1549932))) + 1))
								.ToString(ResourceStrings.Get(1549944) + Login.s_pricexsw);

							return;
						}
						// Column 14 only multiplies, so no guard is needed. It writes three cells
						// and leaves the per-unit cells alone.
						if(e.ColumnIndex == 14 && dv_grid.Rows[e.RowIndex].Cells[14].IsInEditMode)
						{
                            // This is h_cost_dm times the (h_price_dm × constant + 1) factor.
                            dv_grid.Rows[e.RowIndex].Cells[ResourceStrings.Get(1549950)].Value = (decimal.Parse(h_cost_dm) * ((decimal.Parse(h_price_dm) * decimal.Parse(ResourceStrings.Get(1549974))) + 1))
                                .ToString(ResourceStrings.Get(1549986) + Login.s_pricexsw);
                            // This is h_profit_dm × h_price_dm × constant, and it becomes 0 when
                            // h_price_dm is 0.
                            dv_grid.Rows[e.RowIndex].Cells[ResourceStrings.Get(1549992)].Value = (decimal.Parse(h_profit_dm) * (decimal.Parse(h_price_dm) * decimal.Parse(ResourceStrings.Get(1550022))))
                                .ToString(ResourceStrings.Get(1550034) + Login.s_pricexsw);
                            // This is h_profit_dm × (h_price_dm × constant + 1).
                            dv_grid.Rows[e.RowIndex].Cells[ResourceStrings.Get(1550040)].Value = (decimal.Parse(h_profit_dm) * ((decimal.Parse(h_price_dm) * decimal.Parse(ResourceStrings.Get(1550064))) + 1))
                                .ToString(ResourceStrings.Get(1550076) + Login.s_pricexsw);
                            return;
						}
						// Column 15 takes h_cost_cpxj as its input.
						if(e.ColumnIndex == 15 && dv_grid.Rows[e.RowIndex].Cells[15].IsInEditMode)
						{
							// A failing check on nums or hshui_dm returns before any cell changes.
							if(decimal.Parse(nums) <= 0 || decimal.Parse(hshui_dm) == 0)
								return;
                            // The divisor is (h_price_dm × constant + 1) × nums × constant. With
                            // h_price_dm 0 the first factor is 1, so h_cost_cpxj 1000 and nums 400
                            // give 2.5 before the constant.
                            dv_grid.Rows[e.RowIndex].Cells[ResourceStrings.Get(1550082)].Value = (decimal.Parse(h_cost_cpxj) / (((decimal.Parse(h_price_dm) * decimal.Parse(ResourceStrings.Get(1550108))) + 1)
                                * decimal.Parse(nums) * decimal.Parse(ResourceStrings.Get(1550120))))
                                .ToString(ResourceStrings.Get(1550132) + Login.s_pricexsw);
                            // This removes only the (h_price_dm × constant + 1) factor from
                            // h_cost_cpxj.
                            dv_grid.Rows[e.RowIndex].Cells[ResourceStrings.Get(1550138)].Value = (decimal.Parse(h_cost_cpxj) / ((decimal.Parse(h_price_dm) * decimal.Parse(ResourceStrings.Get(1550164))) + 1))
                                .ToString(ResourceStrings.Get(1550176) + Login.s_pricexsw);
                            // Division binds before the trailing multiplication, so this computes
                            // (h_cost_cpxj / factor) × hshui_dm.
                            dv_grid.Rows[e.RowIndex].Cells[ResourceStrings.Get(1550182)].Value = (decimal.Parse(h_cost_cpxj) / ((decimal.Parse(h_price_dm) * decimal.Parse(ResourceStrings.Get(1550208))) + 1) * decimal.Parse(hshui_dm))
                                .ToString(ResourceStrings.Get(1550220) + Login.s_pricexsw);
                            // The numerator h_cost_cpxj × hshui_dm × h_price_dm × constant is
                            // built left to right and then divided by the factor. It is 0 when
                            // h_price_dm is 0.
                            dv_grid.Rows[e.RowIndex].Cells[ResourceStrings.Get(1550226)].Value = (decimal.Parse(h_cost_cpxj) * decimal.Parse(hshui_dm) * decimal.Parse(h_price_dm) * decimal.Parse(ResourceStrings.Get(1550256))
                                / ((decimal.Parse(h_price_dm) * decimal.Parse(ResourceStrings.Get(1550268))) + 1))
                                .ToString(ResourceStrings.Get(1550280) + Login.s_pricexsw);
                            // This is h_cost_cpxj × hshui_dm, with no price term.
                            dv_grid.Rows[e.RowIndex].Cells[ResourceStrings.Get(1550286)].Value = (decimal.Parse(h_cost_cpxj) * decimal.Parse(hshui_dm))
                                .ToString(ResourceStrings.Get(1550310) + Login.s_pricexsw);

							return;
						}
						// Column 16 takes h_profit_cpxj as its input.
						if(e.ColumnIndex == 16 && dv_grid.Rows[e.RowIndex].Cells[16].IsInEditMode)
						{
							// Every formula in this branch divides by h_price_dm × a constant, so
							// h_price_dm is checked as well, and a zero value returns before any
							// cell changes.
							if(decimal.Parse(nums) <= 0 || decimal.Parse(h_price_dm) == 0 || decimal.Parse(hshui_dm) == 0)
								return;
                            // For example, h_profit_cpxj 1130, hshui_dm 1.13, nums 400 and
                            // h_price_dm 0.5 give 1130 / 226 = 5 before the two constants.
                            dv_grid.Rows[e.RowIndex].Cells[ResourceStrings.Get(1550316)].Value = (decimal.Parse(h_profit_cpxj) / (decimal.Parse(hshui_dm) * decimal.Parse(nums) * decimal.Parse(ResourceStrings.Get(1550342))
                                * decimal.Parse(h_price_dm) * decimal.Parse(ResourceStrings.Get(1550354))))
                                .ToString(ResourceStrings.Get(1550366) + Login.s_pricexsw);
                            // This is the same as the previous cell without the nums term.
                            dv_grid.Rows[e.RowIndex].Cells[ResourceStrings.Get(1550372)].Value = (decimal.Parse(h_profit_cpxj) / (decimal.Parse(hshui_dm) * decimal.Parse(h_price_dm) * decimal.Parse(ResourceStrings.Get(1550398))))
                                .ToString(ResourceStrings.Get(1550410) + Login.s_pricexsw);
                            // Only h_price_dm × constant is removed here; hshui_dm is left in.
                            dv_grid.Rows[e.RowIndex].Cells[ResourceStrings.Get(1550416)].Value = (decimal.Parse(h_profit_cpxj) / (decimal.Parse(h_price_dm) * decimal.Parse(ResourceStrings.Get(1550442))))
                                .ToString(ResourceStrings.Get(1550454) + Login.s_pricexsw);
                            // The numerator is multiplied by (h_price_dm × constant + 1) before
                            // the division, then divided by hshui_dm × h_price_dm × constant.
                            dv_grid.Rows[e.RowIndex].Cells[ResourceStrings.Get(1550460)].Value = (decimal.Parse(h_profit_cpxj) * ((decimal.Parse(h_price_dm) * decimal.Parse(ResourceStrings.Get(1550484))) + 1)
                                / (decimal.Parse(hshui_dm) * decimal.Parse(h_price_dm) * decimal.Parse(ResourceStrings.Get(1550496))))
                                .ToString(ResourceStrings.Get(1550508) + Login.s_pricexsw);
                            // This is the previous formula without hshui_dm in the divisor.
                            dv_grid.Rows[e.RowIndex].Cells[ResourceStrings.Get(1550514)].Value = (decimal.Parse(h_profit_cpxj) * ((decimal.Parse(h_price_dm) * decimal.Parse(ResourceStrings.Get(1550538))) + 1)
                                / (decimal.Parse(h_price_dm) * decimal.Parse(ResourceStrings.Get(1550550))))
                                .ToString(ResourceStrings.Get(1550562) + Login.s_pricexsw);

							return;
						}
						// Column 17 takes h_cost_cpkc as its input.
						if(e.ColumnIndex == 17 && dv_grid.Rows[e.RowIndex].Cells[17].IsInEditMode)
						{ 
							// A failing check on nums or hshui_dm returns before any cell changes.
							if(decimal.Parse(nums) <= 0 || decimal.Parse(hshui_dm) == 0)
								return;
                            // The divisor is hshui_dm × (nums × constant) × (h_price_dm × constant
                            // + 1). With h_price_dm 0, h_cost_cpkc 1130, hshui_dm 1.13 and nums
                            // 400, the result is 2.5 before the constant.
                            dv_grid.Rows[e.RowIndex].Cells[ResourceStrings.Get(1550568)].Value = (decimal.Parse(h_cost_cpkc) / (decimal.Parse(hshui_dm) * (decimal.Parse(nums) * decimal.Parse(ResourceStrings.Get(1550594)))
                                * ((decimal.Parse(h_price_dm) * decimal.Parse(ResourceStrings.Get(1550606))) + 1)))
                                .ToString(ResourceStrings.Get(1550618) + Login.s_pricexsw);
                            // This is the previous formula without the nums term.
                            dv_grid.Rows[e.RowIndex].Cells[ResourceStrings.Get(1550624)].Value = (decimal.Parse(h_cost_cpkc) / (decimal.Parse(hshui_dm) * ((decimal.Parse(h_price_dm) * decimal.Parse(ResourceStrings.Get(1550650))) + 1)))
                                .ToString(ResourceStrings.Get(1550662) + Login.s_pricexsw);
                            // This divides out hshui_dm only.
                            dv_grid.Rows[e.RowIndex].Cells[ResourceStrings.Get(1550668)].Value = (decimal.Parse(h_cost_cpkc) / decimal.Parse(hshui_dm))
                                .ToString(ResourceStrings.Get(1550692) + Login.s_pricexsw);
                            // This divides out only the (h_price_dm × constant + 1) factor.
                            dv_grid.Rows[e.RowIndex].Cells[ResourceStrings.Get(1550698)].Value = (decimal.Parse(h_cost_cpkc) / ((decimal.Parse(h_price_dm) * decimal.Parse(ResourceStrings.Get(1550724))) + 1))
                                .ToString(ResourceStrings.Get(1550736) + Login.s_pricexsw);
                            // The numerator h_cost_cpkc × h_price_dm × constant is divided by the
                            // factor, so this cell is 0 when h_price_dm is 0.
                            dv_grid.Rows[e.RowIndex].Cells[ResourceStrings.Get(1550742)].Value = (decimal.Parse(h_cost_cpkc) * decimal.Parse(h_price_dm) * decimal.Parse(ResourceStrings.Get(1550772))
                                / ((decimal.Parse(h_price_dm) * decimal.Parse(ResourceStrings.Get(1550784))) + 1))
                                .ToString(ResourceStrings.Get(1550796) + Login.s_pricexsw);
							// As in every branch, returning here leaves getsum() to the nested
							// events.
							return;
						}
						// This is reached only when the changed cell is not an edit-mode cell in
						// columns 9 to 17, which includes the nested calls from the writes above.
						// If a read or getsum() throws, the empty catch ends the call. Any cells
						// written before the exception keep their new values.
						getsum();
					}
					catch {}
				}
		}
	}
}
