using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.Carto
{
/// <summary>
/// EventSink Helper Class for IMapEvents3_Event
/// </summary>
[ClassInterfaceAttribute(ClassInterfaceType.None)]
public sealed partial class IMapEvents3_SinkHelper: ESRI.ArcGIS.Carto.IMapEvents3 { 
/// <summary>
/// EventInvoke for EndBuildCache
/// </summary>
public void EndBuildCache(ESRI.ArcGIS.Carto.IMap map)
{
	// End and Begin each have their own delegate, so a handler attached to only one sees only that
	// side of a cache build.
	if(this.m_EndBuildCacheDelegate != null)
		m_EndBuildCacheDelegate(map);
	return;
}
/// <summary>
/// EventInvoke for BeginBuildCache
/// </summary>
public void BeginBuildCache(ESRI.ArcGIS.Carto.IMap map)
{
	if(this.m_BeginBuildCacheDelegate != null)
		m_BeginBuildCacheDelegate(map);
	return;
}
internal IMapEvents3_SinkHelper()
{
	m_dwCookie =0; m_EndBuildCacheDelegate =null; m_BeginBuildCacheDelegate =null;
}
} // end of IMapEvents3_SinkHelper
}
