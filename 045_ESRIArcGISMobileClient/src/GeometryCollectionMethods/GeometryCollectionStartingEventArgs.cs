/*
 * Event data carrying the geometry about to be collected. The constructor rejects null, so
 * Geometry is never null.
 */
using ESRI.ArcGIS.Mobile.Geometries;
using System;
namespace ESRI.ArcGIS.Mobile.Client.GeometryCollectionMethods
{
  public class GeometryCollectionStartingEventArgs : EventArgs
  {
    private Geometry m_geometry;
    public GeometryCollectionStartingEventArgs(Geometry geometry)
    {
      if (geometry == null)
      {
        throw new ArgumentNullException();
      }
      m_geometry = geometry;
    }
    public Geometry Geometry
    {
      get
      {
        return m_geometry;
      }
    }
  }
}
