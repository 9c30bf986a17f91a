using System;
using ESRI.ArcGISExplorer.Internal;

namespace ESRI.ArcGISExplorer.Geometry
{
  /// <summary>
  /// Rest of Geometry: the members every shape shares. An attached shape reads them from its native
  /// object; the shapes that also keep a managed state (Point, Envelope) override them.
  /// </summary>
  public partial class Geometry
  {
    unsafe private protected esriGeometry.IGeometry* _pwIGeometry
    {
      get
      {
        fixed (esriGeometry.IGeometry** pCachedValue = &_pwFieldIGeometry)
        {
          return _core.GetCachedIGeometry(this, pCachedValue);
        }
      }
    }

    public virtual CoordinateSystem CoordinateSystem
    {
      get
      {
        EntryPoint();
        throw NativeHalf.NotAvailable();
      }
      set
      {
        EntryPoint();
        throw NativeHalf.NotAvailable();
      }
    }

    public virtual bool IsEmpty
    {
      get
      {
        EntryPoint();
        throw NativeHalf.NotAvailable();
      }
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    [InternalUseOnly()]
    public virtual bool HasNaNZs
    {
      get
      {
        EntryPoint();
        throw NativeHalf.NotAvailable();
      }
    }

    public virtual bool ZSpecified
    {
      get
      {
        // A shape with any NaN Z has no usable Z values.
        return !HasNaNZs;
      }
    }

    public virtual GeometryType GeometryType
    {
      get
      {
        return GeometryType.None;
      }
    }

    public virtual Point GetCenter()
    {
      EntryPoint();
      throw NativeHalf.NotAvailable();
    }

    public Envelope GetEnvelope()
    {
      EntryPointLazy();
      Envelope envelope = this as Envelope;
      if (envelope != null)
      {
        return envelope.Clone();
      }
      Point point = this as Point;
      if (point != null && !Attached)
      {
        // A point's extent is the point itself.
        Envelope pointExtent = new Envelope(point.CoordinateSystem);
        if (!point.IsEmpty)
        {
          pointExtent.SetCoordinates(point.X, point.Y, point.X, point.Y);
        }
        return pointExtent;
      }
      if (!Attached && (this is Polyline || this is Polygon || this is Multipoint))
      {
        // The extent of a shape kept here is the one of its vertices.
        Envelope extent = new Envelope(CoordinateSystem);
        foreach (Point vertex in Vertices())
        {
          if (vertex.IsEmpty)
            continue;
          if (extent.IsEmpty)
            extent.SetCoordinates(vertex.X, vertex.Y, vertex.X, vertex.Y);
          else
            extent.SetCoordinates(Math.Min(extent.XMin, vertex.X), Math.Min(extent.YMin, vertex.Y), Math.Max(extent.XMax, vertex.X), Math.Max(extent.YMax, vertex.Y));
        }
        return extent;
      }
      EntryPoint();
      throw NativeHalf.NotAvailable();
    }

    private System.Collections.Generic.IEnumerable<Point> Vertices()
    {
      Polyline polyline = this as Polyline;
      for (int i = 0; polyline != null && i < polyline.PathCount; i++)
        foreach (Point vertex in polyline.GetPath(i))
          yield return vertex;
      Polygon polygon = this as Polygon;
      for (int i = 0; polygon != null && i < polygon.RingCount; i++)
        foreach (Point vertex in polygon.GetRing(i))
          yield return vertex;
      Multipoint multipoint = this as Multipoint;
      if (multipoint != null)
        foreach (Point vertex in multipoint.Points)
          yield return vertex;
    }

    /// <summary>
    /// A distinct copy of this shape; the caller casts it to its own type.
    /// </summary>
    public Geometry Clone()
    {
      EntryPointLazy();
      if (Attached)
      {
        throw NativeHalf.NotAvailable();
      }
      // A detached shape is all managed state, so a member copy is a full copy.
      return (Geometry)MemberwiseClone();
    }
  }
}
