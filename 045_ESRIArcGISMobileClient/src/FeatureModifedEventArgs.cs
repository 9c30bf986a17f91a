using System;

using ESRI.ArcGIS.Mobile.FeatureCaching;

namespace ESRI.ArcGIS.Mobile.Client
{
    /// <summary>
    /// Provides data for the FeatureModifed event of a FeatureCacheMapLayer in the MapView 
    /// </summary>
    public class FeatureModifedEventArgs : EventArgs
    {
        /// <summary>
        /// Constructor for FeatureModifedEventArgs
        /// </summary>
        /// <param name="dataRow">Modified Feature.</param>
        public FeatureModifedEventArgs(FeatureDataRow dataRow)
        {
            // The dataRow argument must not be null, because its Fid and FeatureSource are read
            // here. Only this constructor fills DataRow.
            this.DataRow = dataRow;
            // The id and the source name are read once, when the event args are built.
            this.ObjectId = dataRow.Fid;
            this.FeatureSourceName = dataRow.FeatureSource.Name;
        }

        /// <summary>
        /// Constructor for FeatureModifedEventArgs
        /// </summary>
        /// <param name="objectId">Object id of the modified Feature</param>
        /// <param name="featureSourceName">Name of the FeatureSource where the modified feature resides.</param>
        public FeatureModifedEventArgs(int objectId, string featureSourceName)
        {
            // With this constructor DataRow stays null, so handlers must check it before use and
            // can rely only on ObjectId and FeatureSourceName.
            this.ObjectId = objectId;
            this.FeatureSourceName = featureSourceName;
        }

        /// <summary>
        /// Gets the DataRow for the modified feature.
        /// </summary>
        public FeatureDataRow DataRow { get; private set; }

        /// <summary>
        /// Gets the object id of the modified feature.
        /// </summary>
        public int ObjectId { get; private set; }

        /// <summary>
        /// Gets the name of the FeatureSource where the modified feature resides.
        /// </summary>
        public string FeatureSourceName { get; private set; }
    }
}
