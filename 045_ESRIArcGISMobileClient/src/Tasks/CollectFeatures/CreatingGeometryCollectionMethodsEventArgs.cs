using System;
using System.Collections.Generic;

namespace ESRI.ArcGIS.Mobile.Client.Tasks.CollectFeatures
{
    /// <summary>
    /// Provides access to collected methods.
    /// </summary>
    public class CreatingGeometryCollectionMethodsEventArgs : EventArgs
    {
        /// <summary>
        /// The list is stored as given, not copied, so handlers that add to or remove from it
        /// change the caller's list.
        /// </summary>
        public CreatingGeometryCollectionMethodsEventArgs(IList<GeometryCollectionMethod> collectionMethods)
        {
            this.GeometryCollectionMethods = collectionMethods;
        }

        /// <summary>
        /// Gets the Collection Method.
        /// </summary>
        public IList<GeometryCollectionMethod> GeometryCollectionMethods {get;  protected set;}
    }
}
