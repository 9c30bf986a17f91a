using System;
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.Carto
{
/// <summary>
/// EventSink Helper Class for ILayerEvents_Event
/// </summary>
[ClassInterfaceAttribute(ClassInterfaceType.None)]
public sealed partial class ILayerEvents_SinkHelper: ESRI.ArcGIS.Carto.ILayerEvents { 
/// <summary>
/// EventInvoke for VisibilityChanged
/// </summary>
public void VisibilityChanged(System.Boolean visible)
{
	// With no subscriber the notification from the layer is accepted and dropped.
	if(this.m_VisibilityChangedDelegate != null)
		m_VisibilityChangedDelegate(visible);
	return;
}
internal ILayerEvents_SinkHelper()
{
	m_dwCookie =0; m_VisibilityChangedDelegate =null;
}
} // end of ILayerEvents_SinkHelper
}
