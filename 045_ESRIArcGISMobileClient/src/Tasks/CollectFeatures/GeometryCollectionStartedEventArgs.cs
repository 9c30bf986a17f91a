// Written from its callers: raised when the user picked the geometry collection method to start with.
using System;

namespace ESRI.ArcGIS.Mobile.Client.Tasks.CollectFeatures
{
    /// <summary>
    /// Provides the collection method that was started.
    /// </summary>
    public class GeometryCollectionStartedEventArgs : EventArgs
    {
        public GeometryCollectionStartedEventArgs(GeometryCollectionMethod collectionMethod)
        {
            this.GeometryCollectionMethod = collectionMethod;
        }

        /// <summary>
        /// Gets the started Collection Method.
        /// </summary>
        public GeometryCollectionMethod GeometryCollectionMethod { get; protected set; }
    }
}
