// Stands in for the suite's spreadsheet library (Infragistics.Excel): the columns of a worksheet, made as they are first used.
using System.Collections.Generic;

namespace Infragistics.Excel
{
    public class WorksheetColumnCollection
    {
        private readonly SortedDictionary<int, WorksheetColumn> m_oItems = new SortedDictionary<int, WorksheetColumn>();

        public WorksheetColumn this[int index]
        {
            get
            {
                WorksheetColumn oItem;
                if (!m_oItems.TryGetValue(index, out oItem))
                {
                    oItem = new WorksheetColumn();
                    m_oItems.Add(index, oItem);
                }
                return oItem;
            }
        }

        internal IEnumerable<KeyValuePair<int, WorksheetColumn>> Used { get { return m_oItems; } }
    }
}
