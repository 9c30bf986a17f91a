/*
 * Routes each INetworkLoaderProgress callback to an optional delegate field. Every method checks
 * its own field for null and invokes it only when set. Code that attaches handlers does so by
 * assigning the public fields, and a field left null turns that callback into a no-op.
 */
#pragma warning disable 1591

namespace ESRI.ArcObjects.Core
{


	/// <summary>
	/// ClassInterfaceType.None hides any generated class interface, so COM sees only the
	/// INetworkLoaderProgress implementation.
	/// </summary>
	[System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
	internal sealed class INetworkLoaderProgress_SinkHelper : INetworkLoaderProgress
	{

		internal INetworkLoaderProgress_SinkHelper()
		{
			m_dwCookie = 0;
			m_get_IsCancelledDelegate = null;
			m_StepDelegate = null;
			m_set_StepValueDelegate = null;
			m_set_MaxFeaturesDelegate = null;
			m_PutMessageDelegate = null;
		}

		public bool get_IsCancelled()
		{
			// With no handler attached, this stays false, so the load is reported as not
			// cancelled.
			bool res = false;
			if (m_get_IsCancelledDelegate != null)
			{
				res = this.m_get_IsCancelledDelegate();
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

		public void set_StepValue(
			int A_1)
		{
			if (m_set_StepValueDelegate != null)
			{
				this.m_set_StepValueDelegate(
					A_1);
			}
		}

		public void set_MaxFeatures(
			int A_1)
		{
			if (m_set_MaxFeaturesDelegate != null)
			{
				this.m_set_MaxFeaturesDelegate(
					A_1);
			}
		}

		public void PutMessage(
			esriNetworkLoaderProgress A_1,
			string A_2)
		{
			if (m_PutMessageDelegate != null)
			{
				this.m_PutMessageDelegate(
					A_1,
					A_2);
			}
		}

		/// <summary>
		/// These fields are public so attaching code can assign or clear handlers directly; the
		/// constructor starts them all at null.
		/// </summary>
		public INetworkLoaderProgress_get_IsCancelledEventHandler m_get_IsCancelledDelegate;
		public INetworkLoaderProgress_StepEventHandler m_StepDelegate;
		public INetworkLoaderProgress_set_StepValueEventHandler m_set_StepValueDelegate;
		public INetworkLoaderProgress_set_MaxFeaturesEventHandler m_set_MaxFeaturesDelegate;
		public INetworkLoaderProgress_PutMessageEventHandler m_PutMessageDelegate;
		public int m_dwCookie;
	} //End Of Class INetworkLoaderProgress_SinkHelper



}

#pragma warning restore 1591
