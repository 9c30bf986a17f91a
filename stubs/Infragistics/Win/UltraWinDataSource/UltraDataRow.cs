// Stands in for the control suite's data source row (Infragistics.Win.UltraWinDataSource.UltraDataRow): cell values
// by column position.
using System;
using System.Data;

namespace Infragistics.Win.UltraWinDataSource
{
    public class UltraDataRow
    {
        private readonly DataRow m_oRow;

        internal UltraDataRow(DataRow row)
        {
            m_oRow = row;
        }

        public object GetCellValue(int columnIndex)
        {
            object value = m_oRow[columnIndex];
            return value is DBNull ? null : value;
        }

        public void SetCellValue(int columnIndex, object value)
        {
            m_oRow[columnIndex] = value ?? DBNull.Value;
        }
    }
}
