using System;
using System.Collections.Generic;
using ESRI.ArcGIS.Client.Geometry;

namespace ESRI.ArcGIS.Client.WebMap
{
    /// <summary>
    /// Provides information about the completion of an asynchronous operation to retrieve a <see cref="Map"/>.
    /// </summary>
    public sealed class GetMapCompletedEventArgs : GetItemCompletedEventArgs
    {
        /// <summary>
        /// Item info, error and user state go to the base class, so handlers of
        /// GetItemCompletedEventArgs can read a map result too.
        /// </summary>
        internal GetMapCompletedEventArgs(ItemInfo itemInfo, Exception error, Map map, IDictionary<string, object> values, SpatialReference sref, TimeProperties timeProperties, WebMap webMap, object userState)
            : base(itemInfo, error, userState)
        {
            Map = map;
            // Stored by reference, so the caller's dictionary and DocumentValues are the same
            // object.
            DocumentValues = values;
            SpatialReference = sref;
            TimeProperties = timeProperties;
            WebMap = webMap;
        }

        /// <summary>
        /// Gets the returned <see cref="Map"/>.
        /// </summary>        
        public Map Map { get; private set; }

        /// <summary>
        /// Gets the returned document values.
        /// </summary>        
        public IDictionary<string, object> DocumentValues { get; private set; }

        /// <summary>
        /// Gets the returned Spatial Reference of the web map.
        /// </summary>        
        public SpatialReference SpatialReference { get; private set; }

        /// <summary>
        /// Gets the returned Time Properties of the web map.
        /// </summary>        
        public TimeProperties TimeProperties { get; private set; }

        /// <summary>
        /// Gets the returned webmap.
        /// </summary>        
        public WebMap WebMap { get; private set; }
    }
}
