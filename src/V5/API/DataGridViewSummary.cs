using System.Windows.Forms;

namespace V5.API
{
    /// <summary>
    /// The program's grid: double-buffered, and able to total a column.
    /// </summary>
    public class DataGridViewSummary : DataGridView
    {
        public DataGridViewSummary()
        {
            DataGridViewExtensions.DoubleBuffered(this, true);
        }

        /// <summary>
        /// Total of the column's cells; empty cells count as 0.
        /// </summary>
        public decimal Sum(string columnName)
        {
            decimal sum = 0;
            for (int i = 0; i < Rows.Count; i++)
            {
                sum += Number(i, columnName);
            }
            return sum;
        }

        /// <summary>
        /// The number in a row's cell of the column; an empty cell counts as 0.
        /// </summary>
        public decimal Number(int rowIndex, string columnName)
        {
            object value = Rows[rowIndex].Cells[columnName].Value;
            return value == null || value.ToString() == "" ? 0 : decimal.Parse(value.ToString());
        }
    }
}
