/*
 * Implements IFeatureLayerSelectionEvents, passing each parameterless FeatureLayerSelectionChanged
 * notification on to a delegate field that may be null.
 */
namespace ESRI.ArcGIS.Carto
{
  using Microsoft.Win32;
  using System.Runtime.InteropServices;



  /// <summary>
  /// SinkHelper class for event IFeatureLayerSelectionEvents
  /// </summary>
  [TypeLibType(TypeLibTypeFlags.FHidden)]
  [ClassInterface(ClassInterfaceType.None)]
  public sealed partial class IFeatureLayerSelectionEvents_SinkHelper : IFeatureLayerSelectionEvents
  {
    public void FeatureLayerSelectionChanged()
    {
      if( m_FeatureLayerSelectionChangedDelegate!= null )
        m_FeatureLayerSelectionChangedDelegate();
    }
    #region ctor / dtor

    internal IFeatureLayerSelectionEvents_SinkHelper()
    {
      // Starts with the cookie at zero and no handler, so notifications are dropped until a
      // delegate is assigned.
      m_dwCookie = 0;
      m_FeatureLayerSelectionChangedDelegate = null;
    }

    #endregion
  }
}
