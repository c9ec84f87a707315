/*
 * Declares the fixed set of statistic kinds to choose among.
 */
using System.Windows.Forms;

namespace MyDataGridView
{
	public enum StatisticsTypes
	{
		/// <summary>
		/// First member, so it is the enum's default value.
		/// </summary>
		StaticText,
		Sum,
		Count,
		Avg
	}
}
