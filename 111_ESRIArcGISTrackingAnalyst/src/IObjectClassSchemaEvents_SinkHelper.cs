// Written from its callers.
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.TrackingAnalyst
{
	/// <summary>
	/// Sink advised by IObjectClassSchemaEvents_EventProvider: each instance carries one delegate and forwards
	/// the matching schema event to it.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class IObjectClassSchemaEvents_SinkHelper : ESRI.ArcGIS.Geodatabase.IObjectClassSchemaEvents
	{
		/// <summary>
		/// The constructor is internal, so only this assembly creates sinks. The cookie starts at 0
		/// and every delegate starts null until the provider sets the one it needs.
		/// </summary>
		internal IObjectClassSchemaEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_OnAddFieldDelegate = null;
			m_OnDeleteFieldDelegate = null;
			m_OnBehaviorChangedDelegate = null;
		}

		public IObjectClassSchemaEvents_OnAddFieldEventHandler m_OnAddFieldDelegate;

		public void OnAddField(string A_1)
		{
			// A null delegate makes the event a no-op instead of throwing a NullReferenceException
			// back into the COM caller.
			if (m_OnAddFieldDelegate != null)
			{
				m_OnAddFieldDelegate(A_1);
				return;
			}
		}

		public IObjectClassSchemaEvents_OnDeleteFieldEventHandler m_OnDeleteFieldDelegate;

		public void OnDeleteField(string A_1)
		{
			if (m_OnDeleteFieldDelegate != null)
			{
				m_OnDeleteFieldDelegate(A_1);
				return;
			}
		}

		public IObjectClassSchemaEvents_OnBehaviorChangedEventHandler m_OnBehaviorChangedDelegate;

		public void OnBehaviorChanged()
		{
			if (m_OnBehaviorChangedDelegate != null)
			{
				m_OnBehaviorChangedDelegate();
				return;
			}
		}

		/// <summary>
		/// m_dwCookie holds the value that identifies this sink's connection. The provider's
		/// Finalize passes it to Unadvise to disconnect the sink.
		/// </summary>
		public int m_dwCookie;
	}
}
