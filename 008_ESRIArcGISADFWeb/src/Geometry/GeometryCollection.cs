using System;
using System.Collections.Generic;

namespace ESRI.ArcGIS.ADF.Web.Geometry
{
  /// <summary>
  /// Collection that holds geometries
  /// </summary>
  [Serializable]
  public class GeometryCollection : ThreadSafeCollection, ICloneable
  {
    /// <summary>
    /// Empty costructor.
    /// </summary>
    public GeometryCollection()
      : base()
    { }

    /// <summary>
    /// Adds a geometry to the collection.
    /// </summary>
    /// <param name="g">Geometry object to add to the collection.</param>
    public void Add(Geometry g)
    {
      m_array.Add(g);
    }

    /// <summary>
    /// Removes a geometry from the collection.
    /// </summary>
    /// <param name="g">Geometry object to remove from the collection.</param>
    public void Remove(Geometry g)
    {
      m_array.Remove(g);
    }

    /// <summary>
    /// Removes a geometry from the collection at the specified index.
    /// </summary>
    /// <param name="index">Index of the geometry to remove from the collection.</param>
    public void RemoveAt(int index)
    {
      m_array.RemoveAt(index);
    }

    /// <summary>
    /// Property to get to specific geometry in the collection.
    /// </summary>
    /// <param name="index">Index of the geometry to return.</param>
    public Geometry this[int index]
    {
      get
      {
        // The cast throws if an element is not a Geometry.
        return ((Geometry)m_array[index]);
      }
    }

    #region ICloneable Members

    /// <summary>
    /// Returns a clone of this GeometryCollection.
    /// </summary>
    /// <returns>A clone of this page geometry collection.</returns>
    public object Clone()
    {
      GeometryCollection clone = new GeometryCollection();
      for (int i = 0; i < this.Count; i++)
      {
        // Each element's own Clone is called instead of sharing references with this collection. A
        // null entry throws NullReferenceException here.
        clone.Add(this[i].Clone() as Geometry);
      }
      return clone;
    }

    #endregion

    #region Abstract Member
    protected override Boolean NameExists(string name)
    {
      // Name lookup from the base class always throws NotSupportedException for this collection.
      throw new NotSupportedException();
    }

    #endregion

  }
}
