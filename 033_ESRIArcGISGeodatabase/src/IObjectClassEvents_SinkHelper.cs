namespace ESRI.ArcGIS.Geodatabase
{

using System;
using System.Runtime.InteropServices;

using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geometry;


/// <summary>
/// Sink for create, delete and change notifications; each passes the affected object to its own
/// handler, and unset handlers are skipped.
/// </summary>
[System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None), 
System.Runtime.InteropServices.TypeLibTypeAttribute(
		System.Runtime.InteropServices.TypeLibTypeFlags.FHidden),]
public sealed class IObjectClassEvents_SinkHelper : IObjectClassEvents
{

	// Delegate declarations

	public IObjectClassEvents_OnCreateEventHandler m_OnCreateDelegate = null;
	public IObjectClassEvents_OnDeleteEventHandler m_OnDeleteDelegate = null;
	public IObjectClassEvents_OnChangeEventHandler m_OnChangeDelegate = null;

	// Connection point cookie.

	public int m_dwCookie;

	// This defines the IObjectClassEvents method the caller implements to handle the OnCreate event.

	public void OnCreate(IObject A_1)
	{
		// A null handler means the notification is dropped.
		if (null != m_OnCreateDelegate)
		{
			m_OnCreateDelegate(A_1);

		}
	}

	// This defines the IObjectClassEvents method the caller implements to handle the OnDelete event.

	public void OnDelete(IObject A_1)
	{
		if (null != m_OnDeleteDelegate)
		{
			m_OnDeleteDelegate(A_1);

		}
	}

	// This defines the IObjectClassEvents method the caller implements to handle the OnChange event.

	public void OnChange(IObject A_1)
	{
		if (null != m_OnChangeDelegate)
		{
			m_OnChangeDelegate(A_1);

		}
	}

	/// <summary>
	/// The cookie stays zero until the sink is advised to a connection point.
	/// </summary>
	internal IObjectClassEvents_SinkHelper()
	{
		m_dwCookie = 0;
	}
}
}
