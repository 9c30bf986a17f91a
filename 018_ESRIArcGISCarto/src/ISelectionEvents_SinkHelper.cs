/*
 * Implements ISelectionEvents, relaying each parameterless SelectionChanged call to a delegate
 * field when one is assigned.
 */
namespace ESRI.ArcGIS.Carto
{
  using Microsoft.Win32;
  using System.Runtime.InteropServices;



  /// <summary>
  /// SinkHelper class for event ISelectionEvents
  /// </summary>
  [TypeLibType(TypeLibTypeFlags.FHidden)]
  [ClassInterface(ClassInterfaceType.None)]
  public sealed partial class ISelectionEvents_SinkHelper : ISelectionEvents
  {
    public void SelectionChanged()
    {
      // Without a handler the notification is dropped silently rather than throwing.
      if( m_SelectionChangedDelegate!= null )
        m_SelectionChangedDelegate();
    }
    #region ctor / dtor

    internal ISelectionEvents_SinkHelper()
    {
      m_dwCookie = 0;
      m_SelectionChangedDelegate = null;
    }

    #endregion
  }
}
