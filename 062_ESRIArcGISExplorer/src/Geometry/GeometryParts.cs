using System;
using System.Collections.Generic;

namespace ESRI.ArcGISExplorer.Geometry
{
  /// <summary>
  /// The paths of a polyline or the rings of a polygon, kept by a shape that is not attached to a
  /// native object: a list of parts, each a list of points.
  /// </summary>
  internal sealed class GeometryParts
  {
    private readonly List<List<Point>> _parts = new List<List<Point>>();

    internal GeometryParts(IEnumerable<Point> points)
    {
      // Points handed to a constructor make the first part.
      if (points != null)
      {
        _parts.Add(new List<Point>(points));
      }
    }

    internal int Count
    {
      get { return _parts.Count; }
    }

    internal bool IsEmpty
    {
      get
      {
        foreach (List<Point> part in _parts)
        {
          if (part.Count > 0)
            return false;
        }
        return true;
      }
    }

    internal void AddPart(IEnumerable<Point> points)
    {
      _parts.Add(new List<Point>(points));
    }

    internal IList<Point> GetPart(int partIndex)
    {
      return _parts[partIndex].AsReadOnly();
    }

    internal int PointCount(int partIndex)
    {
      return _parts[partIndex].Count;
    }

    internal void AddPoint(int partIndex, Point point)
    {
      // Adding to the part just past the end starts a new part.
      if (partIndex == _parts.Count)
      {
        _parts.Add(new List<Point>());
      }
      _parts[partIndex].Add(point);
    }

    internal void AddPoints(int partIndex, IEnumerable<Point> points)
    {
      if (partIndex == _parts.Count)
      {
        _parts.Add(new List<Point>());
      }
      _parts[partIndex].AddRange(points);
    }

    internal Point GetPoint(int partIndex, int pointIndex)
    {
      return _parts[partIndex][pointIndex];
    }

    internal void InsertPoint(int partIndex, int pointIndex, Point point)
    {
      _parts[partIndex].Insert(pointIndex, point);
    }

    internal void InsertPoints(int partIndex, int pointIndex, IEnumerable<Point> points)
    {
      _parts[partIndex].InsertRange(pointIndex, points);
    }

    internal void RemovePoints(int partIndex, int pointIndex, int count)
    {
      _parts[partIndex].RemoveRange(pointIndex, count);
    }

    internal void SetPoint(int partIndex, int pointIndex, Point point)
    {
      _parts[partIndex][pointIndex] = point;
    }

    internal void SetPoints(int partIndex, int firstPointIndex, IEnumerable<Point> points)
    {
      int i = firstPointIndex;
      foreach (Point point in points)
      {
        _parts[partIndex][i++] = point;
      }
    }

    internal GeometryParts Clone()
    {
      GeometryParts copy = new GeometryParts(null);
      foreach (List<Point> part in _parts)
      {
        List<Point> points = new List<Point>(part.Count);
        foreach (Point point in part)
          points.Add(point.Clone());
        copy._parts.Add(points);
      }
      return copy;
    }
  }
}
