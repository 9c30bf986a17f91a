using System;
using System.Collections.Generic;
using ESRI.ArcGIS.Mobile.Client.Tasks.ViewFieldCrew;
using ESRI.ArcGIS.Mobile.FeatureCaching;

namespace ESRI.ArcGIS.Mobile.Client
{
    /// <summary>
    /// A field crew member: a feature of the crew members layer, known by the user id kept in
    /// the project's crew member user id column.
    /// </summary>
    public class CrewMemberFeature : Feature
    {
        internal CrewMemberFeature(FeatureDataReader featureDataReader, object owner)
            : base(featureDataReader)
        {
        }

        /// <summary>
        /// The crew member's user id; null when the project names no user id column.
        /// </summary>
        public string UserId
        {
            get
            {
                string column = MobileApplication.Current.Project.CrewMemberUserIdColumnName;
                if (string.IsNullOrEmpty(column) || FeatureDataRow == null || !FeatureDataRow.Table.Columns.Contains(column))
                    return null;
                object value = FeatureDataRow[column];
                return value == DBNull.Value ? null : Convert.ToString(value);
            }
        }

        /// <summary>
        /// When the crew member's location was last written; DateTime.MinValue when the project
        /// names no time stamp column or the row holds none.
        /// </summary>
        public DateTime TimeStamp
        {
            get
            {
                string column = MobileApplication.Current.Project.CrewMemberTimeStampColumnName;
                if (string.IsNullOrEmpty(column) || FeatureDataRow == null || !FeatureDataRow.Table.Columns.Contains(column))
                    return DateTime.MinValue;
                object value = FeatureDataRow[column];
                return value == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(value);
            }
        }

        /// <summary>
        /// The columns a crew member feature reads: all of the layer's columns.
        /// </summary>
        public static string[] GetRequiredColumnsForCrewMemberFeature(FeatureSource featureSource)
        {
            return GetRequiredColumnsForFeature(featureSource);
        }
    }
}
