// Stands in for the suite's spreadsheet library (Infragistics.Excel): the cells of a worksheet row, made as they are first used.
using System.Collections.Generic;

namespace Infragistics.Excel
{
    public class WorksheetCellCollection
    {
        private readonly SortedDictionary<int, WorksheetCell> m_oCells = new SortedDictionary<int, WorksheetCell>();

        public WorksheetCell this[int index]
        {
            get
            {
                WorksheetCell oCell;
                if (!m_oCells.TryGetValue(index, out oCell))
                {
                    oCell = new WorksheetCell();
                    m_oCells.Add(index, oCell);
                }
                return oCell;
            }
        }

        internal IEnumerable<KeyValuePair<int, WorksheetCell>> Used { get { return m_oCells; } }
    }
}
