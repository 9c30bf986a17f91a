// Stand-in for the mobile GIS SDK: FeatureDataReader (ESRI.ArcGIS.Mobile.FeatureCaching).
using System;
using System.Data;

namespace ESRI.ArcGIS.Mobile.FeatureCaching
{
    /// <summary>
    /// Forward reader over the features a filter selects.
    /// </summary>
    public class FeatureDataReader : IDisposable
    {
        private readonly FeatureDataTable _table;
        private int _position = -1;

        public FeatureDataReader(FeatureSource featureSource, QueryFilter queryFilter, string[] columns)
        {
            FeatureSource = featureSource;
            _table = featureSource.GetDataTable(queryFilter, columns);
        }

        public FeatureDataReader(FeatureSource featureSource, QueryFilter queryFilter, EditState editState, string[] columns)
        {
            FeatureSource = featureSource;
            _table = featureSource.GetDataTable(queryFilter, editState, columns);
        }

        public FeatureSource FeatureSource { get; private set; }

        public FeatureDataTable Table
        {
            get { return _table; }
        }

        public int FieldCount
        {
            get { return _table.Columns.Count; }
        }

        public bool Read()
        {
            if (_position + 1 >= _table.Rows.Count)
            {
                _position = _table.Rows.Count;
                return false;
            }
            _position++;
            return true;
        }

        /// <summary>
        /// Moves to the first feature again.
        /// </summary>
        public bool ReadFirst()
        {
            _position = -1;
            return Read();
        }

        private FeatureDataRow Current
        {
            get
            {
                if (_position < 0 || _position >= _table.Rows.Count)
                    throw new InvalidOperationException("The reader is not on a feature.");
                return (FeatureDataRow)_table.Rows[_position];
            }
        }

        /// <summary>
        /// Deletes the feature the reader is on from its source.
        /// </summary>
        public void Delete()
        {
            FeatureDataRow row = Current;
            row.Delete();
            _table.SaveInFeatureSource();
        }

        public FeatureDataRow GetFeatureDataRow()
        {
            return Current;
        }

        public object this[int ordinal]
        {
            get { return Current[ordinal]; }
        }

        public object this[string name]
        {
            get { return Current[name]; }
        }

        public int GetOrdinal(string name)
        {
            return _table.Columns[name].Ordinal;
        }

        public bool IsDBNull(int ordinal)
        {
            return Current.IsNull(ordinal);
        }

        public byte[] GetBlob(int ordinal)
        {
            return Current[ordinal] as byte[];
        }

        /// <summary>
        /// True once the reader was disposed.
        /// </summary>
        public bool IsClosed { get; private set; }

        public void Dispose()
        {
            IsClosed = true;
        }
    }
}
