using System;

namespace ESRI.ArcGIS.Mobile.Client
{
    /// <summary>
    /// Provides data for the FeatureAdded event of a FeatureCacheMapLayer in the MapView 
    /// </summary>
    public class FeatureAddedEventArgs : EventArgs
    {
        /// <summary>
        /// Constructor for FeatureAddedEventArgs
        /// </summary>
        /// <param name="objectId">Object id of the added Feature</param>
        /// <param name="featureSourceName">Name of the FeatureSource where the added feature resides.</param>
        public FeatureAddedEventArgs(int objectId, string featureSourceName)
        {
            // Only the id and the source name are carried. A handler that needs the added feature
            // itself must look up ObjectId within the named FeatureSource.
            this.ObjectId = objectId;
            this.FeatureSourceName = featureSourceName;
        }

        /// <summary>
        /// Gets the object id of the added feature.
        /// </summary>
        public int ObjectId { get; private set; }

        /// <summary>
        /// Gets the name of the FeatureSource where the added feature resides.
        /// </summary>
        public string FeatureSourceName { get; private set; }
    }
}
