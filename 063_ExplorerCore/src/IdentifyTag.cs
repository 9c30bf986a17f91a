/*
 * Holds identify results: a found count plus two result lists, where the detailed entries extend
 * the basic ones with HTML, geometry, object ID, click point and popup settings. Geometry given to
 * a detailed entry is reprojected when its coordinate system Id is 0.
 */
using System.Collections.Generic;
using ESRI.ArcGISExplorer.Mapping;
using ESRI.ArcGISExplorer.Geometry;

namespace ExplorerCore
{
  internal class IdentifyTag
  {
    public int FeaturesFound;
    public List<IdentifyItem> IdentifiedFeatures = new List<IdentifyItem>();
    public List<IdentifyMaxItems> IdentifiedMaxFeatures = new List<IdentifyMaxItems>();
  }

  internal class IdentifyMaxItems
  {
    public MapItem MapItem { get; set; }
    public string Name { get; set; }
    public string LayerName { get; set; }
    public Symbol Symbol { get; set; }
  }

  internal class IdentifyItem : IdentifyMaxItems
  {
    private static int _counter;
    private Geometry _geometry;

    public string Html { get; set; }
    public Geometry Geometry
    {
      get
      {
        return this._geometry;
      }
      set
      {
        // A null assignment leaves any earlier geometry in place.
        if (value == null)
        {
          return; // return if null
        }
        this._geometry = value; // Set the geometry if not null
        // Check if we need to project back to geographic
        if (_geometry.GeometryType != GeometryType.Envelope && _geometry.CoordinateSystem.Id == 0)
        {
          if (_geometry.CoordinateSystem.BaseGeographicCoordinateSystem.Id != 0)
          {
            _geometry = GeometryOperations.Project(_geometry, _geometry.CoordinateSystem.BaseGeographicCoordinateSystem);
          }
          else // we should return geometry in WGS84
          {
            _geometry = GeometryOperations.Project(_geometry, CoordinateSystem.GeographicCoordinateSystems.World.WGS1984);
          }
        }
      }
    }
    public int ObjectID { get; set; }
    public Point ClickedPoint { get; set; }
    public PopupSizePositionProperties PopupProperties { get; set; }
    public static int Counter
    {
      get
        {
          // Each read returns the current value, then increments it, so successive reads give 0,
          // 1, 2; the count is shared by all instances.
          return _counter++;
        }
    }
  }
}
