// Stand-in for the mobile GIS SDK: SourceDataColumn (ESRI.ArcGIS.Mobile.FeatureCaching).
using System;
using System.Collections.Generic;
using System.Data;

namespace ESRI.ArcGIS.Mobile.FeatureCaching
{
    /// <summary>
    /// A column of a feature source with its value rules, per subtype.
    /// </summary>
    public class SourceDataColumn : DataColumn
    {
        private readonly Dictionary<int, IDomain> _domains = new Dictionary<int, IDomain>();

        public SourceDataColumn(string columnName, Type dataType)
            : base(columnName, dataType)
        {
        }

        public bool Editable { get; set; } = true;

        /// <summary>
        /// True for the column that holds the source's subtype codes.
        /// </summary>
        public bool IsSubtype
        {
            get
            {
                FeatureDataTable table = Table as FeatureDataTable;
                return table != null && table.FeatureSource != null && string.Equals(table.FeatureSource.SubtypeColumnName, ColumnName, StringComparison.OrdinalIgnoreCase);
            }
        }

        /// <summary>
        /// Value rules of the column for a subtype code (0 when there are no subtypes).
        /// </summary>
        /// <summary>
        /// The domain for a subtype code given as any integer value (as read from a row).
        /// </summary>
        public IDomain GetDomain(object subtypeCode)
        {
            return GetDomain(Convert.ToInt32(subtypeCode));
        }

        public IDomain GetDomain(int subtypeCode)
        {
            IDomain domain;
            if (_domains.TryGetValue(subtypeCode, out domain))
                return domain;
            return subtypeCode != 0 && _domains.TryGetValue(0, out domain) ? domain : null;
        }

        public void SetDomain(int subtypeCode, IDomain domain)
        {
            _domains[subtypeCode] = domain;
        }

        /// <summary>
        /// Copy of the column for another table.
        /// </summary>
        public SourceDataColumn CloneColumn()
        {
            SourceDataColumn copy = new SourceDataColumn(ColumnName, DataType);
            copy.Caption = Caption;
            copy.DefaultValue = DefaultValue;
            copy.AllowDBNull = AllowDBNull;
            copy.MaxLength = MaxLength;
            copy.Editable = Editable;
            foreach (KeyValuePair<int, IDomain> pair in _domains)
                copy._domains.Add(pair.Key, pair.Value);
            return copy;
        }
    }
}
