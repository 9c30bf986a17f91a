// Stands in for the suite's spreadsheet library (Infragistics.Excel): the sheets of a workbook.
using System.Collections;
using System.Collections.Generic;

namespace Infragistics.Excel
{
    public class WorksheetCollection : IEnumerable<Worksheet>
    {
        private readonly List<Worksheet> m_oSheets = new List<Worksheet>();

        /// <summary>
        /// Takes duplicate names; the suite's Add throws for a name in use.
        /// </summary>
        public Worksheet Add(string name)
        {
            Worksheet oSheet = new Worksheet(name);
            m_oSheets.Add(oSheet);
            return oSheet;
        }

        public int Count { get { return m_oSheets.Count; } }

        public Worksheet this[int index] { get { return m_oSheets[index]; } }

        public IEnumerator<Worksheet> GetEnumerator() { return m_oSheets.GetEnumerator(); }

        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }
}
