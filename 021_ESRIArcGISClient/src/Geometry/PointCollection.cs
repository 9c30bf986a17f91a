/*
 * An observable list of MapPoint values that keeps a cached bounding envelope and reports when any
 * contained point's geometry changes. Adding or removing items attaches or detaches a
 * GeometryChanged handler on each point. OnCollectionChanged widens the cached extent on Add and
 * Move and discards it for other actions. A point's geometry change also clears the cache and
 * raises PointChanged. GetEnvelope rebuilds the extent lazily, and the class also provides shifted
 * copies, reversal and a winding-order test.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Windows;

namespace ESRI.ArcGIS.Client.Geometry
{
  /// <summary>
  /// Represents an ordered collection of Point objects.
  /// </summary>
  [CollectionDataContract(Name = "points")]
  [TypeConverter(typeof(PointCollectionConverter))]
  public class PointCollection : ObservableCollection<MapPoint>
  {
    /// <summary>
    /// The extent envelope of the point collection.
    /// </summary>
    private Envelope extent;
    internal PointCollection Offset(double dx, double dy)
    {
      // Builds a new collection from each point's Offset result, so this collection's contents are
      // not replaced.
      return new PointCollection(from p in this select (MapPoint)p.Offset(dx, dy));
    }

    internal static IEnumerable<PointCollection> Offset(IEnumerable<PointCollection> pntsColl, double dx, double dy)
    {
      return from pnts in pntsColl select pnts.Offset(dx, dy);
    }


    /// <summary>
    /// Creates a new instance of a PointCollection.
    /// </summary>
    public PointCollection()
      : base()
    {
    }

    /// <summary>
    /// Creates a new instance of a PointCollection.
    /// </summary>
    public PointCollection(IList<MapPoint> list)
      : this((IEnumerable<MapPoint>)list)
    {
    }

    /// <summary>
    /// Creates a new instance of a PointCollection.
    /// </summary>
    public PointCollection(IEnumerable<MapPoint> collection)
      : base(collection)
    {
      // The base constructor copies items without raising CollectionChanged, so handlers for the
      // initial points are attached here instead.
      SubscribeToPointsGeometryChanged();
    }

    private void SubscribeToPointsGeometryChanged()
    {
      foreach (var pt in from pt in this.Items where pt != null select pt)
      {
        pt.GeometryChanged += new EventHandler(point_GeometryChanged);
      }
    }

    /// <summary>
    /// A Reset notification carries no OldItems, so handlers must be detached here, before the base
    /// clears the list.
    /// </summary>
    protected override void ClearItems()
    {
      foreach (MapPoint point in this)
      {
        if (point != null)
        {
          point.GeometryChanged -= new EventHandler(point_GeometryChanged);
        }
      }
      base.ClearItems();
    }

    /// <summary>
    /// Called by CollectionChanged.
    /// </summary>
    /// <param name="e">The event.</param>
    protected override void OnCollectionChanged(System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
    {
      // Adding points can only grow the bounds, so the cache is kept for Add and Move; Remove,
      // Replace and Reset can shrink them, so it is dropped.
      if (e.Action != System.Collections.Specialized.NotifyCollectionChangedAction.Add
          && e.Action != System.Collections.Specialized.NotifyCollectionChangedAction.Move)
      {
        extent = null;
      }

      if (e.OldItems != null)
      {
        foreach (var oldItem in e.OldItems)
        {
          var point = oldItem as MapPoint;
          if (point != null)
            point.GeometryChanged -= new EventHandler(point_GeometryChanged);
        }
      }

      if (e.NewItems != null)
      {
        foreach (var newItem in e.NewItems)
        {
          var point = newItem as MapPoint;
          if (point != null)
          {
            point.GeometryChanged += new EventHandler(point_GeometryChanged);
            // Only an extent that is already cached is widened; a null cache stays null so
            // GetEnvelope rebuilds it from every point.
            if (extent != null)
              extent = extent.Union(point.Extent);
          }
        }
      }

      // Raised once the cached extent is up to date, so subscribers that read it see the change.
      base.OnCollectionChanged(e);
    }

    private void point_GeometryChanged(object sender, EventArgs e)
    {
      raisePointChanged();
    }

    internal event EventHandler PointChanged;

    private void raisePointChanged()
    {
      // Moving any point can shrink or grow the bounds, so the cache is cleared before listeners
      // are told.
      extent = null;
      if (PointChanged != null)
      {
        PointChanged(this, new EventArgs());
      }
    }

    /// <summary>
    /// When the collection has no non-null points, the result is null, so it is recalculated on
    /// every call because null also means "not cached".
    /// </summary>
    internal Envelope GetEnvelope()
    {
      if (extent == null)
      {
        extent = CalculateEnvelope();
      }
      return extent;
    }

    /// <summary>
    /// Calculates the extent envelope of the point collection.
    /// </summary>
    /// <returns>The extent envelope or null if the collection contains no points.</returns>
    private Envelope CalculateEnvelope()
    {
      // NaN means "no point seen yet", and comparisons with NaN are false, so each IsNaN check
      // seeds the bound from the first point; points (2,5) and (-1,3) give left -1, bottom 3,
      // right 2, top 5.
      double left = double.NaN;
      double bottom = double.NaN;
      double right = double.NaN;
      double top = double.NaN;

      SpatialReference spatialRef = null;
      foreach (var pt in this)
      {
        if (pt != null)
        {
          if (pt.X < left || Double.IsNaN(left))
            left = pt.X;
          if (pt.Y < bottom || Double.IsNaN(bottom))
            bottom = pt.Y;
          if (pt.X > right || Double.IsNaN(right))
            right = pt.X;
          if (pt.Y > top || Double.IsNaN(top))
            top = pt.Y;
          // The envelope takes a clone of the first non-null point's spatial reference.
          if (spatialRef == null)
            spatialRef = pt.SpatialReference;
        }
      }

      if (Double.IsNaN(left) || Double.IsNaN(bottom) || Double.IsNaN(right) || Double.IsNaN(top))
      {
        return null;
      }

      return new Envelope(left, bottom, right, top) { SpatialReference = spatialRef == null ? null : spatialRef.Clone() };
    }

    internal bool IsClockwise
    {
      get
      {
        // The sum runs over consecutive edges, measured against the first point's Y; a result of
        // zero or more counts as clockwise. For (0,0),(0,1),(1,1), the edges add 0 and 2, giving
        // 2, which is clockwise. Collinear points, and collections with fewer than three points,
        // also return true.
        if (Count > 2)
        {
          Double sum = 0;
          for (int i = 1; i < this.Count; i++)
          {
            double dy = this[i].Y - this[0].Y; //current point
            double dy2 = this[i - 1].Y - this[0].Y; //previous point
            sum = sum + ((this[i].X - this[i - 1].X) * (dy + dy2));
          }
          return sum >= 0;
        }
        return true;
      }
    }

    /// <summary>
    /// The new collection holds the same point objects in reverse order and also subscribes to
    /// their changes through Add.
    /// </summary>
    internal PointCollection Reverse()
    {
      var result = new PointCollection();
      for (int i = Count - 1; i >= 0; i--)
      {
        result.Add(this[i]);
      }
      return result;
    }
  }
}
