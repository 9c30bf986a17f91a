/*
 * Implements IGraphicsContainerEvents by relaying each of its five notifications to a matching
 * delegate field, skipping any whose field is null.
 */
namespace ESRI.ArcGIS.Carto
{
  using Microsoft.Win32;
  using System.Runtime.InteropServices;



  /// <summary>
  /// SinkHelper class for event IGraphicsContainerEvents
  /// </summary>
  [TypeLibType(TypeLibTypeFlags.FHidden)]
  [ClassInterface(ClassInterfaceType.None)]
  public sealed partial class IGraphicsContainerEvents_SinkHelper : IGraphicsContainerEvents
  {
    public void ElementAdded(IElement A_1)
    {
      if( m_ElementAddedDelegate!= null )
        m_ElementAddedDelegate( A_1);
    }
    /// <summary>
    /// Unlike ElementAdded, this passes a whole IElementCollection in one call, so a handler for
    /// single elements does not see bulk additions.
    /// </summary>
    public void ElementsAdded(IElementCollection A_1)
    {
      if( m_ElementsAddedDelegate!= null )
        m_ElementsAddedDelegate( A_1);
    }
    public void ElementDeleted(IElement A_1)
    {
      if( m_ElementDeletedDelegate!= null )
        m_ElementDeletedDelegate( A_1);
    }
    public void AllElementsDeleted()
    {
      if( m_AllElementsDeletedDelegate!= null )
        m_AllElementsDeletedDelegate();
    }
    public void ElementUpdated(IElement A_1)
    {
      if( m_ElementUpdatedDelegate!= null )
        m_ElementUpdatedDelegate( A_1);
    }
    #region ctor / dtor

    /// <summary>
    /// Every delegate starts null, so each event is ignored independently until its own handler is
    /// set.
    /// </summary>
    internal IGraphicsContainerEvents_SinkHelper()
    {
      m_dwCookie = 0;
      m_ElementAddedDelegate = null;
      m_ElementsAddedDelegate = null;
      m_ElementDeletedDelegate = null;
      m_AllElementsDeletedDelegate = null;
      m_ElementUpdatedDelegate = null;
    }

    #endregion
  }
}
