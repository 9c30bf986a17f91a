/*
 * Implements IDefinitionExpressionEvents by forwarding each DefinitionExpressionChanged call to a
 * delegate field, which starts null so the call is ignored until a handler is assigned.
 */
namespace ESRI.ArcGIS.Carto
{
  using Microsoft.Win32;
  using System.Runtime.InteropServices;



  /// <summary>
  /// SinkHelper class for event IDefinitionExpressionEvents
  /// </summary>
  [TypeLibType(TypeLibTypeFlags.FHidden)]
  [ClassInterface(ClassInterfaceType.None)]
  public sealed partial class IDefinitionExpressionEvents_SinkHelper : IDefinitionExpressionEvents
  {
    public void DefinitionExpressionChanged(object A_1)
    {
      // The null check keeps an unhandled event from throwing NullReferenceException.
      if( m_DefinitionExpressionChangedDelegate!= null )
        m_DefinitionExpressionChangedDelegate( A_1);
    }
    #region ctor / dtor

    internal IDefinitionExpressionEvents_SinkHelper()
    {
      m_dwCookie = 0;
      m_DefinitionExpressionChangedDelegate = null;
    }

    #endregion
  }
}
