// Stands in for the control suite's band column collection (Infragistics.Win.UltraWinGrid.ColumnsCollection).
using System.Collections;
using System.Collections.Generic;

namespace Infragistics.Win.UltraWinGrid
{
    public class ColumnsCollection : IEnumerable<UltraGridColumn>
    {
        private readonly List<UltraGridColumn> m_oColumns = new List<UltraGridColumn>();

        public int Count
        {
            get { return m_oColumns.Count; }
        }

        public UltraGridColumn this[int index]
        {
            get { return m_oColumns[index]; }
        }

        public UltraGridColumn this[string key]
        {
            get { return m_oColumns.Find(c => string.Equals(c.Key, key, System.StringComparison.OrdinalIgnoreCase)); }
        }

        public UltraGridColumn Add(string key)
        {
            UltraGridColumn oColumn = new UltraGridColumn(key);
            m_oColumns.Add(oColumn);
            return oColumn;
        }

        public void AddRange(object[] oColumns)
        {
            foreach (object oColumn in oColumns)
                if (oColumn is UltraGridColumn)
                    m_oColumns.Add((UltraGridColumn)oColumn);
        }

        public IEnumerator<UltraGridColumn> GetEnumerator()
        {
            return m_oColumns.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
