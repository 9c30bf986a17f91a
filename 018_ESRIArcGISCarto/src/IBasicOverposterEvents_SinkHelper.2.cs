/*
 * Forwards IBasicOverposterEvents Label calls to an optional delegate.
 */
namespace ESRI.ArcGIS.Carto
{
  using Microsoft.Win32;
  using System.Runtime.InteropServices;



  /// <summary>
  /// SinkHelper class for event IBasicOverposterEvents
  /// </summary>
  [TypeLibType(TypeLibTypeFlags.FHidden)]
  [ClassInterface(ClassInterfaceType.None)]
  public sealed partial class IBasicOverposterEvents_SinkHelper : IBasicOverposterEvents
  {
    public void Label(IPlacedObject A_1, ref bool A_2)
    {
      // With no delegate, A_2 keeps the caller's value; otherwise it is passed as out, so the
      // delegate must assign it.
      if( m_LabelDelegate!= null )
        m_LabelDelegate( A_1,  out A_2);
    }
    #region ctor / dtor

    internal IBasicOverposterEvents_SinkHelper()
    {
      m_dwCookie = 0;
      m_LabelDelegate = null;
    }

    #endregion
  }
}
