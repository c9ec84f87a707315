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
            foreach (DataGridViewRow row in Rows)
            {
                object value = row.Cells[columnName].Value;
                if (value != null && value.ToString() != "")
                {
                    sum += decimal.Parse(value.ToString());
                }
            }
            return sum;
        }
    }
}
