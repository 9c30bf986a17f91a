using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.Carto
{
/// <summary>
/// EventSink Helper Class for IMapSurroundEvents_Event
/// </summary>
[ClassInterfaceAttribute(ClassInterfaceType.None)]
public sealed partial class IMapSurroundEvents_SinkHelper: ESRI.ArcGIS.Carto.IMapSurroundEvents { 
/// <summary>
/// EventInvoke for AfterDraw
/// </summary>
public void AfterDraw(ESRI.ArcGIS.Display.IDisplay display)
{
	// One sink carries all three surround events, each with its own delegate. Any event without a
	// handler is dropped.
	if(this.m_AfterDrawDelegate != null)
		m_AfterDrawDelegate(display);
	return;
}
/// <summary>
/// EventInvoke for BeforeDraw
/// </summary>
public void BeforeDraw(ESRI.ArcGIS.Display.IDisplay display)
{
	if(this.m_BeforeDrawDelegate != null)
		m_BeforeDrawDelegate(display);
	return;
}
/// <summary>
/// EventInvoke for ContentsChanged
/// </summary>
public void ContentsChanged()
{
	if(this.m_ContentsChangedDelegate != null)
		m_ContentsChangedDelegate();
	return;
}
internal IMapSurroundEvents_SinkHelper()
{
	// Every delegate starts null, so events that arrive before a handler is set do nothing.
	m_dwCookie =0; m_AfterDrawDelegate =null; m_BeforeDrawDelegate =null; m_ContentsChangedDelegate =null;
}
} // end of IMapSurroundEvents_SinkHelper
}
