// Stand-in for the mobile GIS SDK: FeatureDataTable (ESRI.ArcGIS.Mobile.FeatureCaching).
using System;
using System.Data;

namespace ESRI.ArcGIS.Mobile.FeatureCaching
{
    /// <summary>
    /// A working copy of some features of a source. Rows added, changed or deleted here are
    /// written back to the source by SaveInFeatureSource.
    /// </summary>
    public class FeatureDataTable : DataTable
    {
        public FeatureDataTable()
        {
        }

        internal FeatureDataTable(FeatureSource featureSource)
            : base(featureSource.Name)
        {
            FeatureSource = featureSource;
        }

        public FeatureSource FeatureSource { get; internal set; }

        public int FidColumnIndex
        {
            get { return IndexOfColumn(FeatureSource == null ? null : FeatureSource.FidColumnName); }
        }

        public int GeometryColumnIndex
        {
            get { return IndexOfColumn(FeatureSource == null ? null : FeatureSource.GeometryColumnName); }
        }

        public int GlobalIdColumnIndex
        {
            get { return IndexOfColumn(FeatureSource == null ? null : FeatureSource.GlobalIdColumnName); }
        }

        private int IndexOfColumn(string name)
        {
            return string.IsNullOrEmpty(name) || !Columns.Contains(name) ? -1 : Columns[name].Ordinal;
        }

        public new FeatureDataRow NewRow()
        {
            return (FeatureDataRow)base.NewRow();
        }

        /// <summary>
        /// Writes the added, changed and deleted rows to the feature source and marks the
        /// table unchanged.
        /// </summary>
        public int SaveInFeatureSource()
        {
            if (FeatureSource == null)
                throw new InvalidOperationException("The table does not belong to a feature source.");
            int count = FeatureSource.Save(this);
            AcceptChanges();
            return count;
        }

        protected override Type GetRowType()
        {
            return typeof(FeatureDataRow);
        }

        protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
        {
            return new FeatureDataRow(builder);
        }

        protected override DataTable CreateInstance()
        {
            return new FeatureDataTable { FeatureSource = FeatureSource };
        }
    }
}
