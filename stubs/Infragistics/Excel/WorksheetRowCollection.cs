// Stands in for the suite's spreadsheet library (Infragistics.Excel): the rows of a worksheet, made as they are first used.
using System.Collections.Generic;

namespace Infragistics.Excel
{
    public class WorksheetRowCollection
    {
        private readonly SortedDictionary<int, WorksheetRow> m_oItems = new SortedDictionary<int, WorksheetRow>();

        public WorksheetRow this[int index]
        {
            get
            {
                WorksheetRow oItem;
                if (!m_oItems.TryGetValue(index, out oItem))
                {
                    oItem = new WorksheetRow();
                    m_oItems.Add(index, oItem);
                }
                return oItem;
            }
        }

        internal IEnumerable<KeyValuePair<int, WorksheetRow>> Used { get { return m_oItems; } }
    }
}
