using System;
using System.Collections.Generic;
using Esri.ArcGISRuntime.Geometry;
namespace Esri.ArcGISRuntime.Geometry
{
  /// <summary>
  /// Represents a collection of unconnected points in a single geometry
  /// </summary>
  public class MultiPoint : Geometry
  {
    #region members

    private CoordinateCollection _coordinates;
    private RuntimeCoreNet.CoreEnvelope2D? _extent;
    private bool? _hasZ;
    private bool? _hasM;

    #endregion

    #region internals

    /// <summary>
    /// Builds the native multipoint only from the managed coordinates, and returns null if the
    /// collection has never been created.
    /// </summary>
    internal override RuntimeCoreNet.ICoreGeometry CreateCoreGeometry()
    {
      if (_coordinates == null)
      {
        return null;
      }

      RuntimeCoreNet.CoreCoordinate2D[] xyVals;
      double[] zVals;
      double[] mVals;
      int ptCount;
      _coordinates.GetCoordArrays(out ptCount, out xyVals, out zVals, out mVals);
      return new RuntimeCoreNet.CoreMultiPoint(xyVals, zVals, mVals, ptCount);
    }

    /// <summary>
    /// Wraps an existing core multipoint. The coordinate collection is built from it only when
    /// Coordinates is first read.
    /// </summary>
    internal MultiPoint(RuntimeCoreNet.CoreMultiPoint core, SpatialReference sr)
    {
      this.SetCoreGeometry(core);
      this.SpatialReference = sr;
    }

    /// <summary>
    /// Hooked to the collection's Changed event. It drops the core geometry and every cached extent
    /// and Z/M flag, so they are worked out again from the edited coordinates.
    /// </summary>
    internal void GeomChanged()
    {
      this.SetCoreGeometry(null);
      _extent = null;
      _hasM = null;
      _hasZ = null;
      RaiseChanged();
    }

    /// <summary>
    /// Copies the points into fresh arrays so the new native multipoint does not share storage with
    /// this one. Z and M arrays are made only when the core reports those values; null means the
    /// value is absent.
    /// </summary>
    internal RuntimeCoreNet.CoreMultiPoint CloneCore()
    {
      if (m_coreGeometry == null)
      {
        return null;
      }
      bool hasZ;
      bool hasM;
      int ptCount = ((RuntimeCoreNet.CoreMultiPoint)m_coreGeometry).GetMultiPointInfo(out hasZ, out hasM);
      RuntimeCoreNet.CoreCoordinate2D[] xyVals = new RuntimeCoreNet.CoreCoordinate2D[ptCount];
      double[] zVals = hasZ ? new double[ptCount] : null;
      double[] mVals = hasM ? new double[ptCount] : null;
      ((RuntimeCoreNet.CoreMultiPoint)m_coreGeometry).GetPoints(xyVals, zVals, mVals);
      return new RuntimeCoreNet.CoreMultiPoint(xyVals, zVals, mVals, ptCount);
    }

    /// <summary>
    /// The arrays are sized from the point count reported by the core. A null Z or M array tells
    /// GetPoints to skip that value.
    /// </summary>
    internal CoordinateCollection CreateCoordinateCollectionFromCoreMultipoint()
    {
      if (m_coreGeometry == null)
      {
        return null;
      }
      bool hasZ;
      bool hasM;
      int ptCount = ((RuntimeCoreNet.CoreMultiPoint)m_coreGeometry).GetMultiPointInfo(out hasZ, out hasM);

      RuntimeCoreNet.CoreCoordinate2D[] xyVals = new RuntimeCoreNet.CoreCoordinate2D[ptCount];
      double[] zVals = null;
      if (hasZ)
      {
        zVals = new double[ptCount];
      }
      double[] mVals = null;
      if (hasM)
      {
        mVals = new double[ptCount];
      }
      ((RuntimeCoreNet.CoreMultiPoint)m_coreGeometry).GetPoints(xyVals, zVals, mVals);

      CoordinateCollection coordinates = new CoordinateCollection(xyVals, zVals, mVals);
      return coordinates;
    }

    /// <summary>
    /// Unsubscribes from the old collection first; otherwise edits to a detached collection would
    /// still reset this geometry. It does not call GeomChanged, and Clone relies on that to keep
    /// the caches it copies.
    /// </summary>
    internal void SetCoordinatesInternal(CoordinateCollection value)
    {
      if (_coordinates != null)
      {
        _coordinates.Changed -= GeomChanged;
      }
      _coordinates = value;
      if (_coordinates != null)
      {
        _coordinates.Changed += GeomChanged;
      }
    } 
    #endregion

    #region constructors

    /// <summary>
    /// Create a new instance of <see cref="MultiPoint"/>
    /// </summary>
    public MultiPoint()
      : base()
    {
    }

    /// <summary>
    /// Create a new instance of <see cref="MultiPoint"/> using the provided collection of <see cref="Coordinate"/> objects.
    /// </summary>
    public MultiPoint(IEnumerable<Coordinate> coordinates)
      : this(coordinates, null) { }
    
    /// <summary>
    /// Create a new instance of <see cref="MultiPoint"/> using the provided collection of <see cref="Coordinate"/> objects and <see cref="SpatialReference"/>.
    /// </summary>
    public MultiPoint(IEnumerable<Coordinate> coordinates, SpatialReference spatialReference)
      : base()
    {
      if (coordinates == null) throw new ArgumentNullException("coordinates");

      this.Coordinates = new CoordinateCollection(coordinates);
      this.SpatialReference = spatialReference;
    }

    /// <summary>
    /// Create a new instance of <see cref="MultiPoint"/> using the provided <see cref="SpatialReference"/>.
    /// </summary>
    public MultiPoint(SpatialReference spatialReference)
      : base()
    {
      this.SpatialReference = spatialReference;
    }
    #endregion

    #region geometry overrides
    /// <summary>
    /// Get the collection of <see cref="Coordinate"/> objects that define this <see cref="MultiPoint"/>.
    /// </summary>
    public CoordinateCollection Coordinates
    {
      get
      {
        // Create the coordinate collection on first touch.
        if (_coordinates == null)
        {
          if (m_coreGeometry != null)
          {
            _coordinates = CreateCoordinateCollectionFromCoreMultipoint();
          }
          else
          {
            _coordinates = new CoordinateCollection();
          }
          // Subscribes so that later edits invalidate the core geometry and the caches.
          _coordinates.Changed += GeomChanged;
        }
        return _coordinates;
      }
      set
      {
        if (value == null)
        {
          throw new ArgumentNullException();
        }
        else
        {
          // Swap first, then invalidate, so caches computed from the old points are dropped.
          SetCoordinatesInternal(value);
          GeomChanged();
        }
      }
    }
    /// <summary>
    /// Get the bounding box of this <see cref="MultiPoint"/>
    /// </summary>
    public override Envelope Extent
    {
      get
      {
        if (_extent == null)
        {
          // Managed coordinates take precedence over the core geometry. After an edit the core is
          // null anyway.
          RuntimeCoreNet.CoreEnvelope2D empty = Internal.GeomUtils.EmptyEnvelopeStruct();
          if (_coordinates != null)
          {
            _coordinates.CalculateExtent(ref empty);
          }
          else if (m_coreGeometry != null)
          {
            empty = ((RuntimeCoreNet.CoreMultiPoint)m_coreGeometry).Get2DExtent();
          }
          // An empty extent is not cached, so an empty multipoint recomputes on each call and
          // returns null.
          if (!Internal.GeomUtils.IsEmptyEnvelopeStruct(ref empty))
          {
            _extent = empty;
          }
        }
        if (_extent == null)
        {
          return null;
        }
        return new Envelope(_extent.Value, SpatialReference);
      }
    }

    /// <summary>
    /// The <see cref="GeometryType"/> of this <see cref="Geometry"/>
    /// </summary>
    /// <returns>The type of this <see cref="Geometry"/>.</returns>
    public override GeometryType GeometryType { get { return GeometryType.MultiPoint; } }

    /// <summary>
    /// Gets a value indicating whether the <see cref="MultiPoint"/> has z values.
    /// </summary>
    /// /// <value>
    ///   <c>true</c> if has z; otherwise, <c>false</c>.
    /// </value>
    public override bool HasZ
    {
      get
      {
        if (_hasZ.HasValue)
        {
          return _hasZ.Value;
        }
        if (_coordinates != null)
        {
          _hasZ = _coordinates.HasZ;
        }
        else if (m_coreGeometry != null)
        {
          // One core call yields both flags, so HasM is cached here as well.
          bool hasM;
          bool hasZ;
          ((RuntimeCoreNet.CoreMultiPoint)m_coreGeometry).GetMultiPointInfo(out hasZ, out hasM);
          _hasM = hasM;
          _hasZ = hasZ;
        }
        else
        {
          // With no coordinates and no core the geometry counts as 2D. The value stays cached
          // until GeomChanged.
          _hasZ = false;
        }
        return _hasZ.Value;
      }
    }

    /// <summary>
    /// Gets a value indicating whether the <see cref="MultiPoint"/> has m values.
    /// </summary>
    /// <value>
    ///   <c>true</c> if has m; otherwise, <c>false</c>.
    /// </value>
    public override bool HasM
    {
      get
      {
        if (_hasM.HasValue)
        {
          return _hasM.Value;
        }
        if (_coordinates != null)
        {
          _hasM = _coordinates.HasM;
        }
        else if (m_coreGeometry != null)
        {
          bool hasZ;
          bool hasM;
          ((RuntimeCoreNet.CoreMultiPoint)m_coreGeometry).GetMultiPointInfo(out hasZ, out hasM);
          _hasM = hasM;
          _hasZ = hasZ;
        }
        else
        {
          _hasM = false;
        }
        return _hasM.Value;
      }
    }

    /// <summary>
    /// Gets a value indicating whether this <see cref="MultiPoint"/> is empty.
    /// </summary>
    public override bool IsEmpty
    {
      get
      {
        if (_coordinates!= null)
        {
          return _coordinates.Count == 0;
        }
        // A missing core geometry counts as empty.
        return ((m_coreGeometry == null) || ((RuntimeCoreNet.CoreMultiPoint)m_coreGeometry).GetMultiPointIsEmpty());
      }
    }

    #endregion

    #region geomtry helpers

    /// <summary>
    /// Copies this <see cref="MultiPoint"/>
    /// </summary>
    /// <returns>A new <see cref="MultiPoint"/> that has the same data as this <see cref="MultiPoint"/>.</returns>
    public MultiPoint Clone()
    {
      SpatialReference clone = this.SpatialReference != null ? this.SpatialReference.Clone() : null;
      MultiPoint mpClone = new MultiPoint(clone);

      if (_coordinates != null)
      {
        // The clone gets its own copy of the collection. SetCoordinatesInternal skips GeomChanged,
        // so the copied caches below survive.
        mpClone.SetCoordinatesInternal(_coordinates.Clone());
      }
      //clone these if they exist so that we dont have to recompute; otherwise let the clone determine them on its own as needed.
      mpClone._hasM = this._hasM;
      mpClone._hasZ = this._hasZ;
      mpClone._extent = this._extent;
      // The core geometry reference is shared, not copied. An edit on either side only nulls that
      // side's reference.
      mpClone.m_coreGeometry = this.m_coreGeometry;
      // The flag is cleared on both the copy and the original.
      mpClone.m_canBeAssignedToGraphic = false;
      m_canBeAssignedToGraphic = false;
      return mpClone;
    }

    #endregion
  }
}
