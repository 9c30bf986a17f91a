/*
 * Holds one coordinate system, which may be null, and supplies its display text through ToString.
 */
using ESRI.ArcGISExplorer.Geometry;

namespace ExplorerCore
{
  internal class CoordSysItem
  {
    private CoordinateSystem _coordinateSystem;

    public CoordSysItem(CoordinateSystem coordSys)
    {
      _coordinateSystem = coordSys;
    }

    public CoordSysItem()
      : this(null)
    { }

    public CoordinateSystem CoordinateSystem
    {
      get { return _coordinateSystem; }
    }

    public override string ToString()
    {
      // A null system, as the parameterless constructor leaves it, shows the More resource string
      // instead of a name.
      if (_coordinateSystem == null)
        return Properties.Resources.More;
      else
        return _coordinateSystem.Name;
    }
  }
}
