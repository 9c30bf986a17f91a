/*
 * Keeps the paths and coordinate system of a polyline that is not attached to a native object, in
 * the same way that Polygon keeps its rings. Either ConstructPolyline or the Parts property
 * creates the GeometryParts. Each public path and point method checks its indexes with
 * CheckPathIndex or CheckPointIndex and then passes the call to Parts. An attached polyline
 * answers CoordinateSystem and IsEmpty from the base class, and throws from any method that needs
 * Parts.
 */
using System;
using System.Collections.Generic;
using ESRI.ArcGISExplorer.Internal;

namespace ESRI.ArcGISExplorer.Geometry
{
  /// <summary>
  /// Rest of Polyline: its paths. Like Point, a polyline not attached to a native object keeps its
  /// paths and coordinate system itself.
  /// </summary>
  public sealed unsafe partial class Polyline
  {
    private GeometryParts _parts;
    private CoordinateSystem _coordinateSystem;


    private void ConstructPolyline(CoordinateSystem coordinateSystem, IEnumerable<Point> points)
    {
      // Without a coordinate system the current default one is used.
      _coordinateSystem = coordinateSystem ?? CoordinateSystemDefault.Default;
      _parts = new GeometryParts(points);
    }

    private GeometryParts Parts
    {
      get
      {
        EntryPointLazy();
        // The Attached test comes before the lazy creation, so an attached polyline never gets a
        // local GeometryParts.
        if (Attached)
        {
          throw NativeHalf.NotAvailable();
        }
        // This covers a polyline whose _parts was never set, so callers of Parts never receive
        // null.
        if (_parts == null)
        {
          _parts = new GeometryParts(null);
        }
        return _parts;
      }
    }

    public override CoordinateSystem CoordinateSystem
    {
      get
      {
        EntryPointLazy();
        return Attached ? base.CoordinateSystem : _coordinateSystem;
      }
      set
      {
        EntryPointLazy();
        // Null is rejected even for an attached polyline. For an attached polyline the value goes
        // to the base class and is also stored in the local field.
        if (value == null)
        {
          throw new ArgumentNullException("value", "Polyline cannot have a null coordinate system");
        }
        if (Attached)
        {
          base.CoordinateSystem = value;
        }
        _coordinateSystem = value;
      }
    }

    public override bool IsEmpty
    {
      get
      {
        EntryPointLazy();
        // On a detached polyline, reading Parts here can create an empty GeometryParts as a side
        // effect.
        return Attached ? base.IsEmpty : Parts.IsEmpty;
      }
    }

    public override GeometryType GeometryType
    {
      get { return GeometryType.Polyline; }
    }

    public int PathCount
    {
      get { return Parts.Count; }
    }

    public IList<Point> GetPath(int pathIndex)
    {
      CheckPathIndex(pathIndex, "pathIndex", false);
      return Parts.GetPart(pathIndex);
    }

    public void AddPath(IEnumerable<Point> points)
    {
      // The null check runs before Parts is touched, so a null argument raises
      // ArgumentNullException even on an attached polyline.
      if (points == null)
      {
        throw new ArgumentNullException("points");
      }
      Parts.AddPart(points);
    }

    public int PointCount(int pathIndex)
    {
      CheckPathIndex(pathIndex, "pathIndex", false);
      return Parts.PointCount(pathIndex);
    }

    public void AddPoint(int pathIndex, Point pt)
    {
      // The last argument to CheckPathIndex and CheckPointIndex is true in the methods that add or
      // insert points and false in those that read, set or remove them.
      CheckPathIndex(pathIndex, "pathIndex", true);
      Parts.AddPoint(pathIndex, pt);
    }

    public void AddPoints(int pathIndex, IEnumerable<Point> points)
    {
      CheckPathIndex(pathIndex, "pathIndex", true);
      Parts.AddPoints(pathIndex, points);
    }

    public Point GetPoint(int pathIndex, int pointIndex)
    {
      CheckPointIndex(pathIndex, pointIndex, "pointIndex", false);
      return Parts.GetPoint(pathIndex, pointIndex);
    }

    public void InsertPoint(int pathIndex, int pointIndex, Point pt)
    {
      CheckPointIndex(pathIndex, pointIndex, "pointIndex", true);
      Parts.InsertPoint(pathIndex, pointIndex, pt);
    }

    public void InsertPoints(int pathIndex, int pointIndex, IEnumerable<Point> points)
    {
      CheckPointIndex(pathIndex, pointIndex, "pointIndex", true);
      Parts.InsertPoints(pathIndex, pointIndex, points);
    }

    public void RemovePointsAt(int pathIndex, int pointIndex, int count)
    {
      CheckPointIndex(pathIndex, pointIndex, "pointIndex", false);
      Parts.RemovePoints(pathIndex, pointIndex, count);
    }

    public void SetPoint(int pathIndex, int pointIndex, Point pt)
    {
      CheckPointIndex(pathIndex, pointIndex, "pointIndex", false);
      Parts.SetPoint(pathIndex, pointIndex, pt);
    }

    public void SetPoints(int pathIndex, int firstPointIndex, IEnumerable<Point> points)
    {
      CheckPointIndex(pathIndex, firstPointIndex, "firstPointIndex", false);
      Parts.SetPoints(pathIndex, firstPointIndex, points);
    }
  }
}
