using System;

namespace ESRI.ArcGIS.Mobile.Client
{
    /// <summary>
    /// Provides data for the FeatureDeleted event of a FeatureCacheMapLayer in the MapView 
    /// </summary>
    public class FeatureDeletedEventArgs : EventArgs
    {
        /// <summary>
        /// Constructor for FeatureDeletedEventArgs
        /// </summary>
        /// <param name="objectId">Object id of the deleted Feature</param>
        /// <param name="featureSourceName">Name of the FeatureSource where the deleted feature resided.</param>
        public FeatureDeletedEventArgs(int objectId, string featureSourceName)
        {
            // No row is carried for a deleted feature. Handlers identify it by ObjectId together
            // with FeatureSourceName, because the same id in two feature sources refers to two
            // different features.
            this.ObjectId = objectId;
            this.FeatureSourceName = featureSourceName;
        }

        /// <summary>
        /// Gets the object id of the deleted feature.
        /// </summary>
        public int ObjectId { get; private set; }

        /// <summary>
        /// Gets the name of the FeatureSource where the deleted feature resided.
        /// </summary>
        public string FeatureSourceName { get; private set; }
    }
}
