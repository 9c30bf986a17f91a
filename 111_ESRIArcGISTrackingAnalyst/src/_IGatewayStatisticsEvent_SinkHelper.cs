// Written from its callers.
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.TrackingAnalyst
{
	/// <summary>
	/// Sink advised by _IGatewayStatisticsEvent_EventProvider: forwards OnGatewayStatistics to its delegate.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class _IGatewayStatisticsEvent_SinkHelper : _IGatewayStatisticsEvent
	{
		internal _IGatewayStatisticsEvent_SinkHelper()
		{
			m_dwCookie = 0;
			m_OnGatewayStatisticsDelegate = null;
		}

		public _IGatewayStatisticsEvent_OnGatewayStatisticsEventHandler m_OnGatewayStatisticsDelegate;

		public void OnGatewayStatistics()
		{
			if (m_OnGatewayStatisticsDelegate != null)
			{
				m_OnGatewayStatisticsDelegate();
				return;
			}
		}

		public int m_dwCookie;
	}
}
