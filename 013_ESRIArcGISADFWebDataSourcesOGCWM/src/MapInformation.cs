using System;
using ESRI.ArcGIS.ADF.Web.Geometry;
using ESRI.ArcGIS.ADF.Web.SpatialReference;

namespace ESRI.ArcGIS.ADF.Web.DataSources.OGCWMSService
{
  /// <summary>
  /// Contains information about the map, including the data frame, the default spatial reference, the default geographic extent and the full geographic extent of the map.
  /// </summary>
  [Serializable]
  public class MapInformation : IMapInformation
  {
    /// <summary>
    /// Starts empty so the parameterless constructor selects the default data frame.
    /// </summary>
    private string dataFrame = string.Empty;
    private SpatialReference.SpatialReference defaultSpatialReference;
    private Envelope defaultExtent;
    private Envelope fullExtent;
    private TileCacheInfo tileCacheInfo;

    /// <summary>
    /// Leaves the spatial reference and both extents null.
    /// </summary>
    public MapInformation()
    {
    }

    /// <summary>
    /// Values are stored as given, with no null checks and no check that the default extent lies
    /// within the full extent.
    /// </summary>
    public MapInformation(
      string dataframe,
      SpatialReference.SpatialReference defaultspatialreference,
      Envelope defaultextent,
      Envelope fullextent
      )
    {
      this.dataFrame = dataframe;
      this.defaultSpatialReference = defaultspatialreference;
      this.defaultExtent = defaultextent;
      this.fullExtent = fullextent;
    }
 
    /// <summary>
    /// Set separately from the constructor; stays null unless assigned.
    /// </summary>
    public TileCacheInfo TileCacheInfo
    {
      get
      {
        return tileCacheInfo;
      }
      set
      {
        tileCacheInfo = value;
      }
    }

    /// <summary>
    /// The data frame in the map document specified by the client. An empty string indicates the default data frame.
    /// </summary>
    public string DataFrame
    {
      get
      {
          return dataFrame;
      }
    }

    /// <summary>
    /// The default <see cref="ESRI.ArcGIS.ADF.Web.SpatialReference.SpatialReference"/> (coordinate system) for the map display.
    /// </summary>
    public SpatialReference.SpatialReference DefaultSpatialReference
    {
      get 
      {
        return defaultSpatialReference;
      }
    }
    
    /// <summary>
    /// The default geographic extent (of the data frame) for the map. Note: This may be a subset of full map
    /// geographic extent.
    /// </summary>
    public Envelope DefaultExtent
    {
      get 
      { 
          return defaultExtent;
      }
    }

    /// <summary>
    /// The full geographic extent (of the data frame) for the map.
    /// Note: This may be a superset of the default map extent.
    /// </summary>
    public Envelope FullExtent
    {
      get 
      {
        return fullExtent;
      }
    }
  
  }
}
