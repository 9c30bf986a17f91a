/*
 * Keeps the rings and coordinate system of a polygon that is not attached to a native object. Ring
 * data is held in a GeometryParts, created either by ConstructPolygon or, on first use, by the
 * Parts property. Each public ring and point method checks its indexes and then hands the work to
 * Parts. An attached polygon takes its coordinate system and emptiness from the base class, and
 * any access to Parts on it throws.
 */
using System;
using System.Collections.Generic;
using ESRI.ArcGISExplorer.Internal;

namespace ESRI.ArcGISExplorer.Geometry
{
  /// <summary>
  /// Rest of Polygon: its rings. Like Point, a polygon not attached to a native object keeps its
  /// rings and coordinate system itself.
  /// </summary>
  public sealed partial class Polygon
  {
    private GeometryParts _parts;
    private CoordinateSystem _coordinateSystem;



    private void ConstructPolygon(CoordinateSystem coordinateSystem, IEnumerable<Point> points)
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
        // The Attached test comes before the lazy creation, so an attached polygon never gets a
        // local GeometryParts.
        if (Attached)
        {
          throw NativeHalf.NotAvailable();
        }
        // This covers a polygon whose _parts was never set, so callers of Parts never receive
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
        // Null is rejected even for an attached polygon. For an attached polygon the value goes to
        // the base class and is also stored in the local field.
        if (value == null)
        {
          throw new ArgumentNullException("value", "Polygon cannot have a null coordinate system");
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
        // On a detached polygon, reading Parts here can create an empty GeometryParts as a side
        // effect.
        return Attached ? base.IsEmpty : Parts.IsEmpty;
      }
    }

    public override GeometryType GeometryType
    {
      get { return GeometryType.Polygon; }
    }

    public int RingCount
    {
      get { return Parts.Count; }
    }

    public IList<Point> GetRing(int ringIndex)
    {
      CheckRingIndex(ringIndex, "ringIndex", false);
      return Parts.GetPart(ringIndex);
    }

    public void AddRing(IEnumerable<Point> points)
    {
      // The null check runs before Parts is touched, so a null argument raises
      // ArgumentNullException even on an attached polygon.
      if (points == null)
      {
        throw new ArgumentNullException("points");
      }
      Parts.AddPart(points);
    }

    public int PointCount(int ringIndex)
    {
      CheckRingIndex(ringIndex, "ringIndex", false);
      return Parts.PointCount(ringIndex);
    }

    public void AddPoint(int ringIndex, Point pt)
    {
      // The last argument to CheckRingIndex and CheckPointIndex is true in the methods that add or
      // insert points and false in those that read, set or remove them.
      CheckRingIndex(ringIndex, "ringIndex", true);
      Parts.AddPoint(ringIndex, pt);
    }

    public void AddPoints(int ringIndex, IEnumerable<Point> points)
    {
      CheckRingIndex(ringIndex, "ringIndex", true);
      Parts.AddPoints(ringIndex, points);
    }

    public Point GetPoint(int ringIndex, int pointIndex)
    {
      CheckPointIndex(ringIndex, pointIndex, "pointIndex", false);
      return Parts.GetPoint(ringIndex, pointIndex);
    }

    public void InsertPoint(int ringIndex, int pointIndex, Point pt)
    {
      CheckPointIndex(ringIndex, pointIndex, "pointIndex", true);
      Parts.InsertPoint(ringIndex, pointIndex, pt);
    }

    public void InsertPoints(int ringIndex, int pointIndex, IEnumerable<Point> points)
    {
      CheckPointIndex(ringIndex, pointIndex, "pointIndex", true);
      Parts.InsertPoints(ringIndex, pointIndex, points);
    }

    public void RemovePointsAt(int ringIndex, int pointIndex, int count)
    {
      CheckPointIndex(ringIndex, pointIndex, "pointIndex", false);
      Parts.RemovePoints(ringIndex, pointIndex, count);
    }

    public void SetPoint(int ringIndex, int pointIndex, Point pt)
    {
      CheckPointIndex(ringIndex, pointIndex, "pointIndex", false);
      Parts.SetPoint(ringIndex, pointIndex, pt);
    }

    public void SetPoints(int ringIndex, int firstPointIndex, IEnumerable<Point> points)
    {
      CheckPointIndex(ringIndex, firstPointIndex, "firstPointIndex", false);
      Parts.SetPoints(ringIndex, firstPointIndex, points);
    }
  }
}
