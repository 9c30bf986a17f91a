using System;
using System.Collections.Generic;
using ESRI.ArcGIS.Client.Geometry;

namespace ESRI.ArcGIS.Client.WebMap
{
  /// <summary>
  /// The result of loading a web map. Error comes from the base class, so on failure Map and the
  /// other values may be null.
  /// </summary>
  public sealed class GetMapCompletedEventArgs : GetItemCompletedEventArgs
  {
    internal GetMapCompletedEventArgs(ItemInfo itemInfo, Exception error, Map map, IDictionary<string, object> values, SpatialReference sref, object userState)
      : base(itemInfo, error, userState)
    {
      Map = map;
      DocumentValues = values;
      SpatialReference = sref;
    }

    public Map Map { get; private set; }
    /// <summary>
    /// Values that are included within the 'application properties' of the DocumentJSON
    /// </summary>
    public IDictionary<string, object> DocumentValues { get; private set; }
    
    /// <summary>
    /// Spatial Reference of the webmap
    /// </summary>
    public SpatialReference SpatialReference { get; private set; }
  }
}
