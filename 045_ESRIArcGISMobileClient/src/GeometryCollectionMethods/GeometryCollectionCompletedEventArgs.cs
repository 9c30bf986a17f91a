/*
 * Event data reporting the end of geometry collection: the collected Geometry and whether
 * collection was cancelled, both fixed at construction. The constructor is internal, so only this
 * assembly can create it.
 */
using ESRI.ArcGIS.Mobile.Geometries;
using System;
namespace ESRI.ArcGIS.Mobile.Client.GeometryCollectionMethods
{
  public class GeometryCollectionCompletedEventArgs : EventArgs
  {
    private bool m_cancelled;
    private Geometry m_geometry;
    internal GeometryCollectionCompletedEventArgs(Geometry geometry, bool cancelled)
    {
      m_geometry = geometry;
      m_cancelled = cancelled;
    }
    public bool Cancelled
    {
      get
      {
        return m_cancelled;
      }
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
