using System.Collections.Generic;
using System.Linq;

namespace Esri.ArcGISRuntime.Geometry
{
  /// <summary>
  /// Contains a collection of parts.  Parts can be points, multipoints, polylines, polygons,
  /// or any other Geometry type.  Depending on the Geometry being referenced, parts can be used
  /// to define the boundaries of holes (outer ring is always first), rings of polygons (in no
  /// guaranteed order), the ends of freepaths, and so on.
  /// </summary>
  public class PartCollection : IList<SegmentCollection>
  {
    /// <summary>
    /// Every part is meant to share _spatialReference. The add paths below check or derive that
    /// before a part goes into the list.
    /// </summary>
    readonly List<SegmentCollection> _parts;
    /// <summary>
    /// This may be null. When it is, only parts without a spatial reference can be added through
    /// the checked paths.
    /// </summary>
    SpatialReference _spatialReference;

    private void CheckNull(SegmentCollection pointCollection)
    {
      if (pointCollection == null)
        throw new System.ArgumentNullException();
    }
    private void CheckIndex(int index)
    {
      if (index < 0 || index >= _parts.Count)
        throw new System.ArgumentOutOfRangeException("index");
    }
    /// <summary>
    /// A null collection reference accepts only null parts. A set reference is matched against the
    /// part by ValidateSpatialReference, which throws when they are incompatible.
    /// </summary>
    private void CheckCompatibleSpatialReference(SpatialReference sr)
    {
      // Ensure we can put the PointCollection into this multi-part
      if (_spatialReference == null)
      {
        if (sr != null)
          throw new System.ArgumentException("Incompatible spatial references. The PartCollection does not have a SpatialReference and the part to be added does, ensure the PartCollection has a SpatialReference set in one of the constructors.");
      }
      else
      {
        SpatialReference.ValidateSpatialReference(_spatialReference, sr, false);
      }
    }

    /// <summary>
    /// Builds each part as a SegmentCollection. The spatial reference found is carried forward
    /// through sr, so every later part must agree with the parts before it. When sr starts as null,
    /// the first part's reference becomes the reference for the rest.
    /// </summary>
    internal static List<SegmentCollection> CheckParts(IEnumerable<IEnumerable<Segment>> partsEnum, ref SpatialReference sr)
    {
      if (partsEnum == null)
        throw new System.ArgumentNullException();

      var parts = new List<SegmentCollection>();

      SegmentCollection part;
      foreach (var enumerable in partsEnum)
      {
        part = new SegmentCollection(enumerable, sr);
        SpatialReference.ValidateAndUpdateSpatialReference(part.SpatialReference, ref sr);
        parts.Add(part);
      }

      return parts;
    }

    internal static List<SegmentCollection> CheckParts(IEnumerable<IEnumerable<MapPoint>> partsEnum, ref SpatialReference sr)
    {
      if (partsEnum == null)
        throw new System.ArgumentNullException();

      var parts = new List<SegmentCollection>();

      SegmentCollection part;
      foreach (var enumerable in partsEnum)
      {
        part = new SegmentCollection(enumerable, sr);
        SpatialReference.ValidateAndUpdateSpatialReference(part.SpatialReference, ref sr);
        parts.Add(part);
      }

      return parts;
    }

    /// <summary>
    /// No null or spatial reference check is made here. Callers must pass parts that already match
    /// _spatialReference.
    /// </summary>
    internal void AddPartsInternal(IEnumerable<SegmentCollection> segments)
    {
      _parts.AddRange(segments);
    }

    /// <summary>
    /// Applies an edit to the last part. If there are no parts yet, it first creates an empty part
    /// in this collection's spatial reference, so the edit always has a target.
    /// </summary>
    internal void UpdatePart(System.Action<SegmentCollection> a)
    {
      // This isn't ideal but convienent.
      if (_parts.Count == 0)
      {
        var s = new SegmentCollection(this.SpatialReference);
        a(s);
        _parts.Add(s);
        return;
      }

      var point = _parts[_parts.Count - 1];
      a(point);
    }

    public PartCollection() : this((SpatialReference)null) { }
    /// <summary>
    /// Create an empty part collection
    /// on the specified SpatialReference.
    /// </summary>
    /// <param name="spatialReference">SpatialReference to use</param>
    public PartCollection(SpatialReference spatialReference)
    {
      _spatialReference = spatialReference;
      _parts = new List<SegmentCollection>();
    }


    /// <summary>
    /// Create part collection from a list of points, clones the points and their SpatialReference.
    /// </summary>
    /// <param name="part">The part in the form on an enumerable points.</param>
    public PartCollection(IEnumerable<MapPoint> part) : this(new[] { part }) { }
    /// <summary>
    /// Create part collection from a list of points, verifies the points are in the correct SpatialReference.
    /// </summary>
    /// <param name="part">The part in the form on an enumerable points.</param>
    /// <param name="spatialReference">The SpatialReference to be used, and which all the points must be in.</param>
    public PartCollection(IEnumerable<MapPoint> part, SpatialReference spatialReference) : this(new [] { part }, spatialReference) { }

    /// <summary>
    /// Create a part collection specifying an enumerable of part enumerables, clones the points and their SpatialReference.
    /// </summary>
    /// <param name="parts">The parts in the form of enumerables of points.</param>
    public PartCollection(IEnumerable<IEnumerable<MapPoint>> parts) : this(parts, null) { }
    /// <summary>
    /// Create a part collection specifying an enumerable of part enumerables and a SpatialReference, verifies the points are in the correct SpatialReference.
    /// </summary>
    /// <param name="parts">The parts in the form of enumerables of points.</param>
    /// <param name="spatialReference">The SpatialReference to be used, and which all the points must be in.</param>
    public PartCollection(IEnumerable<IEnumerable<MapPoint>> parts, SpatialReference spatialReference)
    {
      _spatialReference = spatialReference;
      // The ref argument lets a collection built with a null reference take on the reference found
      // in the parts themselves.
      _parts = CheckParts(parts, ref _spatialReference);
    }

    /// <summary>
    /// Create part collection from a list of points, clones the points and their SpatialReference.
    /// </summary>
    /// <param name="part">The part in the form on an enumerable points.</param>
    public PartCollection(IEnumerable<Segment> part) : this(new[] { part }) { }
    /// <summary>
    /// Create part collection from a list of points, verifies the points are in the correct SpatialReference.
    /// </summary>
    /// <param name="part">The part in the form on an enumerable points.</param>
    /// <param name="spatialReference">The SpatialReference to be used, and which all the points must be in.</param>
    public PartCollection(IEnumerable<Segment> part, SpatialReference spatialReference) : this(new[] { part }, spatialReference) { }

    /// <summary>
    /// Create a part collection specifying an enumerable of part enumerables, clones the points and their SpatialReference.
    /// </summary>
    /// <param name="parts">The parts in the form of enumerables of points.</param>
    public PartCollection(IEnumerable<IEnumerable<Segment>> parts) : this(parts, null) { }
    /// <summary>
    /// Create a part collection specifying an enumerable of part enumerables and a SpatialReference, verifies the points are in the correct SpatialReference.
    /// </summary>
    /// <param name="parts">The parts in the form of enumerables of points.</param>
    /// <param name="spatialReference">The SpatialReference to be used, and which all the points must be in.</param>
    public PartCollection(IEnumerable<IEnumerable<Segment>> parts, SpatialReference spatialReference)
    {
      _spatialReference = spatialReference;
      _parts = CheckParts(parts, ref _spatialReference);
    }

    #region Adding Data

    /// <summary>
    /// Add an enumerable of vertices as a part. This clones the points and their SpatialReference.
    /// </summary>
    /// <param name="part">Part to be cloned and added.</param>
    public void AddPart(IEnumerable<MapPoint> part)
    {
      AddParts(new[] { part });
    }
    /// <summary>
    /// Add an enumerable of vertices as a part. This verifies the points use the collections SpatialReference.
    /// </summary>
    /// <param name="part">Part to be cloned and added.</param>
    public void AddPart(IEnumerable<Segment> part)
    {
      AddParts(new[] { part });
    }

    /// <summary>
    /// Add an enumerable of parts specified by enumerables of vertices.  This clones the points and their SpatialReference.
    /// </summary>
    /// <param name="parts">Parts to be cloned and added.</param>
    public void AddParts(IEnumerable<IEnumerable<MapPoint>> parts)
    {
      // The check runs against a copy of the reference, so a failed or mismatched batch leaves
      // both the reference and the parts unchanged. Parts are appended only after the whole batch
      // has been validated.
      SpatialReference checkSR = _spatialReference;
      var newParts = CheckParts(parts, ref checkSR);
      CheckCompatibleSpatialReference(checkSR);
      _parts.AddRange(newParts);
    }
    /// <summary>
    /// Add an enumerable of parts specified by enumerables of vertices.  This verifies the points use the collections SpatialReference.
    /// </summary>
    /// <param name="parts">Parts to be cloned and added.</param>
    public void AddParts(IEnumerable<IEnumerable<Segment>> parts)
    {
      SpatialReference checkSR = _spatialReference;
      var newParts = CheckParts(parts, ref checkSR);
      CheckCompatibleSpatialReference(checkSR);
      _parts.AddRange(newParts);
    }

    #endregion


    #region IPointCollection Members

    /// <summary>
    /// Create a deep clone of this part collection.  This clones the points and their SpatialReference.
    /// </summary>
    public PartCollection Clone()
    {
      var collection = new PartCollection(this.SpatialReference);
      // The capacity is set first so the copy allocates only once. Each part is cloned, so edits
      // to the copy never reach this collection.
      collection.Capacity = this.Count;
      foreach (var item in _parts)
      {
        collection.Add(item.Clone());
      }
      return collection;
    }

    /// <summary>
    /// Get the SpatialReference of this part collection.
    /// </summary>
    public SpatialReference SpatialReference
    {
      get { return _spatialReference; }
    }
    #endregion

    public System.Collections.Generic.IEnumerable<System.Collections.Generic.IEnumerable<MapPoint>> GetPartsAsPoints()
    {
      return _parts.Select(part => part.GetPoints());
    }

    public int Capacity
    {
      get { return _parts.Capacity; }
      set { _parts.Capacity = value; }
    }

    #region IList<PointCollection> Members

    public int IndexOf(SegmentCollection item)
    {
      CheckNull(item);
      return _parts.IndexOf(item);
    }

    public void Insert(int index, SegmentCollection item)
    {
      CheckNull(item);
      // Index may equal Count, which appends the item. This is how Add works.
      if (index < 0 || index > _parts.Count)
        throw new System.ArgumentOutOfRangeException();
      CheckCompatibleSpatialReference(item.SpatialReference);
      _parts.Insert(index, item);
    }

    public void RemoveAt(int index)
    {
      CheckIndex(index);
      var point = _parts[index];
      _parts.RemoveAt(index);
    }

    public SegmentCollection this[int index]
    {
      get { return _parts[index]; }
      set
      {
        CheckNull(value);
        CheckIndex(index);
        CheckCompatibleSpatialReference(value.SpatialReference);
        var point = _parts[index];
        _parts[index] = value;
      }
    }
    #endregion

    #region ICollection<PointCollection> Members

    /// <summary>
    /// Delegates to Insert so additions go through the same null and spatial reference checks.
    /// </summary>
    public void Add(SegmentCollection item)
    {
      Insert(_parts.Count, item);
    }

    public void Clear()
    {
      _parts.Clear();
    }

    public bool Contains(SegmentCollection item)
    {
      return _parts.Contains(item);
    }

    public void CopyTo(SegmentCollection[] array, int arrayIndex)
    {
      _parts.CopyTo(array, arrayIndex);
    }

    public int Count
    {
      get { return _parts.Count; }
    }

    public bool IsReadOnly
    {
      get { return false; }
    }

    public bool Remove(SegmentCollection item)
    {
      // Remove, Contains and Clear skip the null and spatial reference checks, because they never
      // add parts.
      return _parts.Remove(item);
    }

    #endregion

    #region IEnumerable<PointCollection> Members
    /// <exclude />
    public System.Collections.Generic.IEnumerator<SegmentCollection> GetEnumerator()
    {
      return _parts.GetEnumerator();
    }

    #endregion

    #region IEnumerable Members
    /// <exclude />
    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
    {
      return _parts.GetEnumerator();
    }
    #endregion
  }
}
