// Stand-in for the mobile GIS SDK: FeatureDataRow (ESRI.ArcGIS.Mobile.FeatureCaching).
using System;
using System.Data;
using ESRI.ArcGIS.Mobile.Geometries;

namespace ESRI.ArcGIS.Mobile.FeatureCaching
{
    /// <summary>
    /// One feature in a FeatureDataTable: its id, geometry and attribute values.
    /// </summary>
    public class FeatureDataRow : DataRow
    {
        private FeatureType _featureType;

        protected internal FeatureDataRow(DataRowBuilder builder)
            : base(builder)
        {
        }

        public new FeatureDataTable Table
        {
            get { return (FeatureDataTable)base.Table; }
        }

        public FeatureSource FeatureSource
        {
            get { return Table.FeatureSource; }
        }

        /// <summary>
        /// Feature id; -1 for a row not yet saved. A deleted row keeps the id it had.
        /// </summary>
        public int Fid
        {
            get
            {
                int index = Table.FidColumnIndex;
                DataRowVersion version = RowState == DataRowState.Deleted ? DataRowVersion.Original : DataRowVersion.Default;
                return index < 0 || IsNull(Table.Columns[index], version) ? -1 : Convert.ToInt32(this[index, version]);
            }
        }

        public Geometry Geometry
        {
            get
            {
                int index = Table.GeometryColumnIndex;
                return index < 0 || IsNull(index) ? null : (Geometry)this[index];
            }
            set
            {
                int index = Table.GeometryColumnIndex;
                if (index >= 0)
                    this[index] = (object)value ?? DBNull.Value;
            }
        }

        /// <summary>
        /// The row's feature type: the one it was created with, else the type whose values the
        /// row carries, else the source's first type.
        /// </summary>
        public FeatureType FeatureType
        {
            get { return _featureType ?? (FeatureSource == null ? null : FeatureSource.GetFeatureType(this)); }
            internal set { _featureType = value; }
        }

        /// <summary>
        /// State of the feature in its source (Created for a feature added since the last
        /// synchronization).
        /// </summary>
        public FeatureState StoredEditSate
        {
            get { return FeatureSource == null ? FeatureState.Unchanged : FeatureSource.GetStoredState(Fid); }
        }

        public int SubtypeCode
        {
            get
            {
                string column = FeatureSource == null ? null : FeatureSource.SubtypeColumnName;
                if (string.IsNullOrEmpty(column) || !Table.Columns.Contains(column) || IsNull(column))
                    return 0;
                return Convert.ToInt32(this[column]);
            }
        }

        public IDomain GetDomain(string columnName)
        {
            SourceDataColumn column = Table.Columns[columnName] as SourceDataColumn;
            return column == null ? null : column.GetDomain(SubtypeCode);
        }

        public IDomain GetDomain(int columnIndex)
        {
            SourceDataColumn column = Table.Columns[columnIndex] as SourceDataColumn;
            return column == null ? null : column.GetDomain(SubtypeCode);
        }

        /// <summary>
        /// Checks every column; true when all values are allowed.
        /// </summary>
        public bool Validate()
        {
            foreach (DataColumn column in Table.Columns)
                if (!Validate(column))
                    return false;
            return true;
        }

        /// <summary>
        /// Checks one column: a required value is present, coded values are in the domain and
        /// numbers are within their range.
        /// </summary>
        public bool Validate(DataColumn column)
        {
            ClearErrors();
            object value = this[column];
            if (value == null || value == DBNull.Value)
            {
                if (!column.AllowDBNull && column.Ordinal != Table.FidColumnIndex)
                {
                    SetColumnError(column, "A value is required.");
                    return false;
                }
                return true;
            }
            IDomain domain = GetDomain(column.ColumnName);
            CodedValueDomain coded = domain as CodedValueDomain;
            if (coded != null && coded.GetValue(value) == null)
            {
                SetColumnError(column, "The value is not one of the allowed values.");
                return false;
            }
            RangeValueDomain range = domain as RangeValueDomain;
            if (range != null && !range.Contains(value))
            {
                SetColumnError(column, "The value is out of range.");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Why the column's value is not allowed, NoError when it is.
        /// </summary>
        public ColumnErrorCode GetColumnErrorCode(int columnIndex)
        {
            DataColumn column = Table.Columns[columnIndex];
            object value = this[column];
            if (value == null || value == DBNull.Value)
                return !column.AllowDBNull && column.Ordinal != Table.FidColumnIndex ? ColumnErrorCode.NullValueNotAllowed : ColumnErrorCode.NoError;
            if (!column.DataType.IsInstanceOfType(value))
                return ColumnErrorCode.InvalidColumnType;
            string text = value as string;
            if (text != null && column.MaxLength > 0 && text.Length > column.MaxLength)
                return ColumnErrorCode.InvalidStringLength;
            IDomain domain = GetDomain(column.ColumnName);
            CodedValueDomain coded = domain as CodedValueDomain;
            if (coded != null && coded.GetValue(value) == null)
                return ColumnErrorCode.InvalidDomainValue;
            RangeValueDomain range = domain as RangeValueDomain;
            if (range != null && !range.Contains(value))
                return ColumnErrorCode.InvalidDomainValue;
            return ColumnErrorCode.NoError;
        }
    }
}
