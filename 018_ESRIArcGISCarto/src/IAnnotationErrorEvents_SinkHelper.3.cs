using System;
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.Carto
{
/// <summary>
/// EventSink Helper Class for IAnnotationErrorEvents_Event
/// </summary>
[ClassInterfaceAttribute(ClassInterfaceType.None)]
public sealed partial class IAnnotationErrorEvents_SinkHelper: ESRI.ArcGIS.Carto.IAnnotationErrorEvents { 
/// <summary>
/// EventInvoke for TooManyOverflow
/// </summary>
public System.Boolean TooManyOverflow(int nOverflow)
{
	// The handler's answer is returned to the caller. With no subscriber the answer is always
	// false.
	if(this.m_TooManyOverflowDelegate != null)
	return(System.Boolean)m_TooManyOverflowDelegate(nOverflow);
	return false;
}
/// <summary>
/// EventInvoke for ErrorAddingElements
/// </summary>
public void ErrorAddingElements()
{
	// With no subscriber the error is ignored.
	if(this.m_ErrorAddingElementsDelegate != null)
		m_ErrorAddingElementsDelegate();
	return;
}
internal IAnnotationErrorEvents_SinkHelper()
{
	m_dwCookie =0; m_TooManyOverflowDelegate =null; m_ErrorAddingElementsDelegate =null;
}
} // end of IAnnotationErrorEvents_SinkHelper
}
