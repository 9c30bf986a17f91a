/*
 * Carries the result of loading a map configuration: either an error alone, or the loaded layers
 * and spatial reference with an optional error alongside them.
 */
using System;

namespace ESRI.ArcGIS.Client.WebMap
{
    internal sealed class MapConfigurationLoadedEventArgs : EventArgs
    {
        internal MapConfigurationLoadedEventArgs(Exception error)
        {
            Error = error;
        }
        /// <summary>
        /// Error defaults to null, so a load that produced layers reports no failure unless one is
        /// passed in.
        /// </summary>
        internal MapConfigurationLoadedEventArgs(LayerCollection layers, ESRI.ArcGIS.Client.Geometry.SpatialReference sref, Exception error = null)
        {
            Layers = layers;
            SpatialReference = sref;
            Error = error;
        }
        public LayerCollection Layers { get; private set; }
        public ESRI.ArcGIS.Client.Geometry.SpatialReference SpatialReference { get; private set; }
        public Exception Error { get; private set; }
    }
}
