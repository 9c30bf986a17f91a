/*
 * Implements the repair-connectivity progress event interface by forwarding each callback (cancel
 * query, step, step value, maximum feature count and message) to a matching public delegate field.
 * A callback whose delegate is null does nothing, and in that case IsCancelled returns false. The
 * delegates and the cookie are public fields that the creating code sets after construction.
 */
namespace ESRI.ArcObjects.Core
{

	[System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
	internal sealed class IRepairConnectivityProgressEvents_SinkHelper : IRepairConnectivityProgressEvents
	{
		internal IRepairConnectivityProgressEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_IsCancelledDelegate = null;
			m_StepDelegate = null;
			m_StepValueDelegate = null;
			m_MaxFeaturesDelegate = null;
			m_PutMessageDelegate = null;
		}

		public bool IsCancelled()
		{
			// Starts as false, so with no handler attached the operation is never reported as
			// cancelled; otherwise the handler's result is returned unchanged.
			bool res = false;
			if (m_IsCancelledDelegate != null)
			{
				res = this.m_IsCancelledDelegate();
			}
			return res;
		}

		public void Step()
		{
			if (m_StepDelegate != null)
			{
				this.m_StepDelegate();
			}
		}

		public void StepValue(
			int A_1)
		{
			if (m_StepValueDelegate != null)
			{
				this.m_StepValueDelegate(
					A_1);
			}
		}

		public void MaxFeatures(
			int A_1)
		{
			if (m_MaxFeaturesDelegate != null)
			{
				this.m_MaxFeaturesDelegate(
					A_1);
			}
		}

		public void PutMessage(
			string A_1)
		{
			if (m_PutMessageDelegate != null)
			{
				this.m_PutMessageDelegate(
					A_1);
			}
		}

		public IRepairConnectivityProgressEvents_IsCancelledEventHandler m_IsCancelledDelegate;
		public IRepairConnectivityProgressEvents_StepEventHandler m_StepDelegate;
		public IRepairConnectivityProgressEvents_StepValueEventHandler m_StepValueDelegate;
		public IRepairConnectivityProgressEvents_MaxFeaturesEventHandler m_MaxFeaturesDelegate;
		public IRepairConnectivityProgressEvents_PutMessageEventHandler m_PutMessageDelegate;
		public int m_dwCookie;
	} //End Of Class IRepairConnectivityProgressEvents_SinkHelper
}
