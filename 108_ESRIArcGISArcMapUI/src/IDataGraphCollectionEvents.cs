/*
 * Declares managed delegate types for data graph collection events: one for a graph added, one for
 * a graph removed, and one for a reset.
 */
namespace ESRI.ArcGIS.ArcMapUI{
  using System.Runtime.InteropServices;

  /// <summary>
  /// Marked ComVisible(false), so these delegates are not exposed to COM.
  /// </summary>
  [ComVisible(false)]
  public delegate void IDataGraphCollectionEvents_DataGraphAddedEventHandler([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IDataGraphBase pGraph);

  /// <summary>
  /// Receives the removed graph as an IDataGraphBase.
  /// </summary>
  [ComVisible(false)]
  public delegate void IDataGraphCollectionEvents_DataGraphRemovedEventHandler([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IDataGraphBase pGraph);

  /// <summary>
  /// Carries no graph, since the reset applies to the whole collection.
  /// </summary>
  [ComVisible(false)]
  public delegate void IDataGraphCollectionEvents_DataGraphResetEventHandler();
}
