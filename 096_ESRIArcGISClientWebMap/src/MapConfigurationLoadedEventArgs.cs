using System;
using ESRI.ArcGIS.Client.Geometry;

namespace ESRI.ArcGIS.Client.WebMap
{
  /// <summary>Provides data for the MapConfigurationLoaded event</summary>
  internal sealed class MapConfigurationLoadedEventArgs : EventArgs
  {
    /// <summary>Initializes a new instance of the MapConfigurationLoadedEventArgs class</summary>
    /// <param name="layers">Layers within the map</param>
    /// <param name="sref">Spatial reference system</param>
    internal MapConfigurationLoadedEventArgs(LayerCollection layers, SpatialReference sref)
    {
      // Layers already hold basemap layers followed by operational layers; the document loader
      // later moves reference layers to the end.
      Layers = layers;
      SpatialReference = sref;
    }

    /// <summary>Initializes a new instance of the MapConfigurationLoadedEventArgs class for a load that failed</summary>
    /// <param name="error">The error that stopped the load</param>
    internal MapConfigurationLoadedEventArgs(Exception error)
    {
      Error = error;
    }

    /// <summary>Gets the layers loaded from the configuration definition</summary>
    public LayerCollection Layers { get; private set; }

    /// <summary>Gets the spatial reference system that is recommended by the configuration</summary>
    public SpatialReference SpatialReference { get; private set; }

    /// <summary>Gets the error that stopped the load, or null when it succeeded</summary>
    public Exception Error { get; private set; }
  }
}
