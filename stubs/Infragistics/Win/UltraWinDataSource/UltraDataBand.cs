// Stands in for the control suite's data source band (Infragistics.Win.UltraWinDataSource.UltraDataBand): the columns
// of the source and whether rows may be added or deleted.
using System.Collections.Generic;

namespace Infragistics.Win.UltraWinDataSource
{
    /// <summary>
    /// The band and its column collection share the owning source. Adding a column to the
    /// collection also adds a matching column to that source's table.
    /// </summary>
    public class UltraDataBand
    {
        private readonly UltraDataSource m_oSource;

        internal UltraDataBand(UltraDataSource source)
        {
            m_oSource = source;
            Columns = new UltraDataColumnsCollection(source);
            AllowAdd = DefaultableBoolean.Default;
            AllowDelete = DefaultableBoolean.Default;
        }

        public UltraDataColumnsCollection Columns { get; private set; }

        public DefaultableBoolean AllowAdd { get; set; }

        public DefaultableBoolean AllowDelete { get; set; }
    }

    public class UltraDataColumnsCollection
    {
        private readonly UltraDataSource m_oSource;
        private readonly List<UltraDataColumn> m_lstColumns = new List<UltraDataColumn>();

        internal UltraDataColumnsCollection(UltraDataSource source)
        {
            m_oSource = source;
        }

        public int Count
        {
            get { return m_lstColumns.Count; }
        }

        public UltraDataColumn this[int index]
        {
            get { return m_lstColumns[index]; }
        }

        public void Add(UltraDataColumn column)
        {
            m_lstColumns.Add(column);
            m_oSource.AddColumn(column);
        }

        public void AddRange(object[] columns)
        {
            foreach (object column in columns)
                Add((UltraDataColumn)column);
        }
    }
}
