/*
 * Forwards ILayerEvents VisibilityChanged calls, with their bool argument, to a delegate field
 * that may be null.
 */
namespace ESRI.ArcGIS.Carto
{
  using Microsoft.Win32;
  using System.Runtime.InteropServices;



  /// <summary>
  /// SinkHelper class for event ILayerEvents
  /// </summary>
  [TypeLibType(TypeLibTypeFlags.FHidden)]
  [ClassInterface(ClassInterfaceType.None)]
  public sealed partial class ILayerEvents_SinkHelper : ILayerEvents
  {
    public void VisibilityChanged(bool A_1)
    {
      if( m_VisibilityChangedDelegate!= null )
        m_VisibilityChangedDelegate( A_1);
    }
    #region ctor / dtor

    internal ILayerEvents_SinkHelper()
    {
      // Cookie starts at zero and the handler at null, so calls are ignored until one is assigned.
      m_dwCookie = 0;
      m_VisibilityChangedDelegate = null;
    }

    #endregion
  }
}
