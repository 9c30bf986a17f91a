/*
 * A COM sink that passes each OnIntersect surface on to a stored delegate. The call is dropped
 * when no delegate is set. The cookie is kept for unadvising.
 */
namespace ESRI.ArcGIS.Geodatabase
{
  [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
  [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
  public sealed class ISurfaceIntersectionEvents_SinkHelper : ISurfaceIntersectionEvents
  {
    public int m_dwCookie;

    public ISurfaceIntersectionEvents_OnIntersectEventHandler m_OnIntersectDelegate;

    public void OnIntersect(ITinSurface A_1)
    {
      // Reading the field once means the check and the call use the same delegate.
      var onIntersectDelegate = this.m_OnIntersectDelegate;
      if (onIntersectDelegate != null) {
        onIntersectDelegate(A_1);
        return;
      }
    }

    internal ISurfaceIntersectionEvents_SinkHelper()
    {
      this.m_dwCookie = 0;
      this.m_OnIntersectDelegate = null;
    }
  }
}
