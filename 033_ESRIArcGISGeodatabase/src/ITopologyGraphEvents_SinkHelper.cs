/*
 * Forwards the one topology-graph-modified callback to an optional delegate, and holds a cookie
 * field that starts at zero.
 */
namespace ESRI.ArcGIS.Geodatabase
{

using System;
using System.Runtime.InteropServices;

using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geometry;


/// <summary>
/// ClassInterfaceType.None gives COM no class interface, so COM clients reach this object only
/// through ITopologyGraphEvents.
/// </summary>
[System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None), 
System.Runtime.InteropServices.TypeLibTypeAttribute(
		System.Runtime.InteropServices.TypeLibTypeFlags.FHidden),]
public sealed class ITopologyGraphEvents_SinkHelper : ITopologyGraphEvents
{

	// Delegate declarations

	public ITopologyGraphEvents_OnTopologyGraphModifiedEventHandler m_OnTopologyGraphModifiedDelegate = null;

	// Connection point cookie.

	public int m_dwCookie;

	// This defines the ITopologyGraphEvents method the caller implements to handle the OnTopologyGraphModified event.

	public void OnTopologyGraphModified()
	{
		// With no delegate assigned, the event is dropped instead of throwing a
		// NullReferenceException.
		if (null != m_OnTopologyGraphModifiedDelegate)
		{
			m_OnTopologyGraphModifiedDelegate();

		}
	}

	internal ITopologyGraphEvents_SinkHelper()
	{
		m_dwCookie = 0;
	}
}
}
