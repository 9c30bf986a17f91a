namespace ESRI.ArcGIS.Geodatabase
{

using System;
using System.Runtime.InteropServices;

using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geometry;


/// <summary>
/// Event sink that forwards each progress callback to its handler field; a callback whose handler
/// is null does nothing.
/// </summary>
[System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None), 
System.Runtime.InteropServices.TypeLibTypeAttribute(
		System.Runtime.InteropServices.TypeLibTypeFlags.FHidden),]
public sealed class IRepairConnectivityProgressEvents_SinkHelper : IRepairConnectivityProgressEvents
{

	// Delegate declarations

	public IRepairConnectivityProgressEvents_PutMessageEventHandler m_PutMessageDelegate = null;
	public IRepairConnectivityProgressEvents_MaxFeaturesEventHandler m_MaxFeaturesDelegate = null;
	public IRepairConnectivityProgressEvents_StepValueEventHandler m_StepValueDelegate = null;
	public IRepairConnectivityProgressEvents_StepEventHandler m_StepDelegate = null;
	public IRepairConnectivityProgressEvents_IsCancelledEventHandler m_IsCancelledDelegate = null;

	// Connection point cookie.

	public int m_dwCookie;

	// This defines the IRepairConnectivityProgressEvents method the caller implements to handle the PutMessage event.

	public void PutMessage(string A_1)
	{
		if (null != m_PutMessageDelegate)
		{
			m_PutMessageDelegate(A_1);

		}
	}

	// This defines the IRepairConnectivityProgressEvents method the caller implements to handle the MaxFeatures event.

	public void MaxFeatures(int A_1)
	{
		if (null != m_MaxFeaturesDelegate)
		{
			m_MaxFeaturesDelegate(A_1);

		}
	}

	// This defines the IRepairConnectivityProgressEvents method the caller implements to handle the StepValue event.

	public void StepValue(int A_1)
	{
		if (null != m_StepValueDelegate)
		{
			m_StepValueDelegate(A_1);

		}
	}

	// This defines the IRepairConnectivityProgressEvents method the caller implements to handle the Step event.

	public void Step()
	{
		if (null != m_StepDelegate)
		{
			m_StepDelegate();

		}
	}

	// This defines the IRepairConnectivityProgressEvents method the caller implements to handle the IsCancelled event.

	public bool IsCancelled()
	{
		if (null != m_IsCancelledDelegate)
		{
			// The handler's answer is returned as is, so the handler alone decides whether to
			// cancel.
			return m_IsCancelledDelegate();

		}
		// With no handler set, the operation is reported as not cancelled, so the work carries on
		// rather than stopping.
		return false;
	}

	/// <summary>
	/// The cookie starts at zero until a connection point advise stores the real value.
	/// </summary>
	internal IRepairConnectivityProgressEvents_SinkHelper()
	{
		m_dwCookie = 0;
	}
}
}
