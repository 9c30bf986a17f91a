using ESRI.ArcGIS.Mobile.FeatureCaching;
using ESRI.ArcGIS.Mobile.FeatureCaching.Synchronization;
using System.Windows.Forms;

namespace ESRI.ArcGIS.Mobile.Client
{
    /// <summary>
    /// Provides Field Crew utility methods.
    /// </summary>
    internal static class FieldCrewUtility
    {
        #region Internal methods

        /// <summary>
        /// Returns the tracking <see cref="FeatureSource"/> within the current project.
        /// </summary>
        internal static FeatureSource FindFieldCrewMemberSource()
        {
            // Returns null when no project is loaded or no source has the tracking operation; if
            // several do, the first one in enumeration order wins.
            if (MobileApplication.Current.Project == null)
                return null;

            foreach (FeatureSourceInfo featureSourceInfo in MobileApplication.Current.Project.EnumerateFeatureSourceInfos())
            {
                if (featureSourceInfo.OperationId == FeatureSourceOperationIds.Tracking)
                    return featureSourceInfo.FeatureSource;
            }
             
            return null;
        }
        
        /// <summary>
        /// Returns the logging <see cref="FeatureSource"/> within the current project.
        /// </summary>
        /// <summary>
        /// The crew members source as the service layer it is; null when there is none.
        /// </summary>
        internal static ESRI.ArcGIS.Mobile.MobileServices.FeatureLayer FindFieldCrewMemberLayer()
        {
            return FindFieldCrewMemberSource() as ESRI.ArcGIS.Mobile.MobileServices.FeatureLayer;
        }

        internal static FeatureSource FindFieldCrewLogSource()
        {
            // Same lookup as FindFieldCrewMemberSource, but matching the logging operation id;
            // null if there is no project or no match.
            if (MobileApplication.Current.Project == null)
                return null;

            foreach (FeatureSourceInfo featureSourceInfo in MobileApplication.Current.Project.EnumerateFeatureSourceInfos())
            {
                if (featureSourceInfo.OperationId == FeatureSourceOperationIds.Logging)
                    return featureSourceInfo.FeatureSource;
            }

            return null;
        }

        /// <summary>
        /// Returns the identity <see cref="FeatureSource"/> within the current project.
        /// </summary>
        internal static FeatureSource FindIdentitySource()
        {
            // Same lookup keyed on the identity operation id; only the first match is returned.
            if (MobileApplication.Current.Project == null)
                return null;

            foreach (FeatureSourceInfo featureSourceInfo in MobileApplication.Current.Project.EnumerateFeatureSourceInfos())
            {
                if (featureSourceInfo.OperationId == FeatureSourceOperationIds.Identity)
                    return featureSourceInfo.FeatureSource;
            }

            return null;
        }
        
        /// <summary>
        /// These overloads have empty bodies, so calls cost little and have no side effects.
        /// </summary>
        internal static void DebugLog(string action, FeatureSyncResults sr, SyncDirection direction)
        {
        }

        internal static void DebugLog(string action, string error)
        {
        }
        
        internal static void DebugLog(string action, FeatureDataRow fdr)
        {
        }
        #endregion Internal methods

        private static void WriteLogText(string text)
        {
        }
    }
    
}
