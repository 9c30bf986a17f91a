using System;
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.Carto
{
/// <summary>
/// EventSink Helper Class for IBasicOverposterEvents_Event
/// </summary>
[ClassInterfaceAttribute(ClassInterfaceType.None)]
public sealed partial class IBasicOverposterEvents_SinkHelper: ESRI.ArcGIS.Carto.IBasicOverposterEvents { 
/// <summary>
/// EventInvoke for Label
/// </summary>
public void Label(ESRI.ArcGIS.Carto.IPlacedObject Placed, ref System.Boolean weight)
{
	// The handler's out value is written back into the caller's ref weight. With no handler,
	// weight keeps the value the caller passed in.
	if(this.m_LabelDelegate != null)
		m_LabelDelegate(Placed, out weight);
	return;
}
internal IBasicOverposterEvents_SinkHelper()
{
	m_dwCookie =0; m_LabelDelegate =null;
}
} // end of IBasicOverposterEvents_SinkHelper
}
