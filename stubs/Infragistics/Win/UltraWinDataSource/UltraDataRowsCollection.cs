// Stands in for the control suite's data source rows (Infragistics.Win.UltraWinDataSource.UltraDataRowsCollection).
using System.Data;

namespace Infragistics.Win.UltraWinDataSource
{
    public class UltraDataRowsCollection
    {
        private readonly UltraDataSource m_oSource;

        internal UltraDataRowsCollection(UltraDataSource source)
        {
            m_oSource = source;
        }

        public int Count
        {
            get { return m_oSource.Table.Rows.Count; }
        }

        public UltraDataRow this[int index]
        {
            get { return new UltraDataRow(m_oSource.Table.Rows[index]); }
        }

        /// <summary>
        /// Adds a row holding each column's default value.
        /// </summary>
        public UltraDataRow Add()
        {
            DataRow row = m_oSource.Table.NewRow();
            m_oSource.Table.Rows.Add(row);
            return new UltraDataRow(row);
        }

        public void Clear()
        {
            m_oSource.Table.Rows.Clear();
        }
    }
}
