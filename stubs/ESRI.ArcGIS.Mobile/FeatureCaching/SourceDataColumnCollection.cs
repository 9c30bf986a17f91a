// Stand-in for the mobile GIS SDK: SourceDataColumnCollection (ESRI.ArcGIS.Mobile.FeatureCaching).
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;

namespace ESRI.ArcGIS.Mobile.FeatureCaching
{
    /// <summary>
    /// The columns of a feature source, by position or name.
    /// </summary>
    public class SourceDataColumnCollection : ReadOnlyCollection<SourceDataColumn>
    {
        public SourceDataColumnCollection(IList<SourceDataColumn> columns)
            : base(columns)
        {
        }

        public SourceDataColumn this[string columnName]
        {
            get
            {
                foreach (SourceDataColumn column in this)
                    if (string.Equals(column.ColumnName, columnName, StringComparison.OrdinalIgnoreCase))
                        return column;
                return null;
            }
        }

        public bool Contains(string columnName)
        {
            return this[columnName] != null;
        }

        public int IndexOf(DataColumn column)
        {
            return column == null ? -1 : IndexOf(column.ColumnName);
        }

        public int IndexOf(string columnName)
        {
            for (int i = 0; i < Count; i++)
                if (string.Equals(this[i].ColumnName, columnName, StringComparison.OrdinalIgnoreCase))
                    return i;
            return -1;
        }
    }
}
