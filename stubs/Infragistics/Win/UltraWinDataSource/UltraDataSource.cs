// Stands in for the control suite's in-memory data source (Infragistics.Win.UltraWinDataSource.UltraDataSource): its
// band's columns and its rows kept in a DataTable, which a grid binds to through IListSource.
using System.Collections;
using System.ComponentModel;
using System.Data;

namespace Infragistics.Win.UltraWinDataSource
{
    /// <summary>
    /// Rows live in one DataTable whose columns, all typed object, are made as band columns are
    /// added. The grid binds to that table's default view.
    /// </summary>
    public class UltraDataSource : Component, IListSource, ISupportInitialize
    {
        private readonly DataTable m_oTable = new DataTable();

        public UltraDataSource()
        {
            Band = new UltraDataBand(this);
            Rows = new UltraDataRowsCollection(this);
        }

        public UltraDataSource(IContainer container)
            : this()
        {
            if (container != null)
                container.Add(this);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        public UltraDataBand Band { get; private set; }

        public UltraDataRowsCollection Rows { get; private set; }

        internal DataTable Table
        {
            get { return m_oTable; }
        }

        internal void AddColumn(UltraDataColumn column)
        {
            DataColumn dataColumn = m_oTable.Columns.Add(column.Key, typeof(object));
            dataColumn.DefaultValue = column.DefaultValue ?? System.DBNull.Value;
        }

        public bool ContainsListCollection
        {
            get { return false; }
        }

        public IList GetList()
        {
            return ((IListSource)m_oTable).GetList();
        }
    }
}
