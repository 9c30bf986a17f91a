using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.Carto
{
/// <summary>
/// EventSink Helper Class for IMapEvents2_Event
/// </summary>
[ClassInterfaceAttribute(ClassInterfaceType.None)]
public sealed partial class IMapEvents2_SinkHelper: ESRI.ArcGIS.Carto.IMapEvents2 { 
/// <summary>
/// EventInvoke for ActiveGraphicsLayerChanged
/// </summary>
public void ActiveGraphicsLayerChanged(ESRI.ArcGIS.Carto.IGraphicsLayer oldGraphicsLayer, ESRI.ArcGIS.Carto.IGraphicsLayer newGraphicsLayer)
{
	// Each event here checks only its own delegate. One can be subscribed while the other stays
	// null and its notifications are dropped. Arguments pass through in old, new order.
	if(this.m_ActiveGraphicsLayerChangedDelegate != null)
		m_ActiveGraphicsLayerChangedDelegate(oldGraphicsLayer, newGraphicsLayer);
	return;
}
/// <summary>
/// EventInvoke for TableChanged
/// </summary>
public void TableChanged(ESRI.ArcGIS.Geodatabase.ITable oldTable, ESRI.ArcGIS.Geodatabase.ITable newTable)
{
	if(this.m_TableChangedDelegate != null)
		m_TableChangedDelegate(oldTable, newTable);
	return;
}
internal IMapEvents2_SinkHelper()
{
	m_dwCookie =0; m_ActiveGraphicsLayerChangedDelegate =null; m_TableChangedDelegate =null;
}
} // end of IMapEvents2_SinkHelper
}
