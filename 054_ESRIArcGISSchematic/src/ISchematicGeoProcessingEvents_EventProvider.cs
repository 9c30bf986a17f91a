/*
 * Connects .NET handlers to a COM object's geoprocessing message events. Each add call finds the
 * connection point on first use, advises a new sink carrying that one delegate, and records the
 * sink in a list. A remove call unadvises the first sink whose delegate equals the given one, and
 * releases the connection point once the last sink is gone. Both add and remove hold a lock on the
 * provider while they run.
 */
namespace ESRI.ArcGIS.Schematic {
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	public sealed class ISchematicGeoProcessingEvents_SinkHelper : ISchematicGeoProcessingEvents {
		public void OnMessageAdded(ESRI.ArcGIS.Geodatabase.IGPMessage message) {
			if(m_OnMessageAddedDelegate != null) {
				m_OnMessageAddedDelegate(message);
			}
		}
		internal ISchematicGeoProcessingEvents_SinkHelper() {
			m_dwCookie = 0;
			m_OnMessageAddedDelegate = null;
		}
		public ISchematicGeoProcessingEvents_OnMessageAddedEventHandler m_OnMessageAddedDelegate;
		public int m_dwCookie;
	}
	internal sealed partial class ISchematicGeoProcessingEvents_EventProvider : ISchematicGeoProcessingEvents_Event, System.IDisposable {
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
		private System.Collections.ArrayList m_aEventSinkHelpers;
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
		private void Init() {
			System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
			// This is the interface ID of the outgoing events interface that is looked up on the
			// container.
			System.Guid aGuid = new System.Guid(new byte[] { 162, 238, 140, 240, 222, 61, 135, 69, 188, 202, 81, 106, 102, 214, 238, 197});
			m_ConnectionPointContainer.FindConnectionPoint(ref aGuid, out tempConnectionPoint);
			m_ConnectionPoint = tempConnectionPoint;
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}
		public void add_OnMessageAdded(ISchematicGeoProcessingEvents_OnMessageAddedEventHandler value) {
			System.Threading.Monitor.Enter(this);
			try {
				if(m_ConnectionPoint == null) {
					Init();
				}
				ISchematicGeoProcessingEvents_SinkHelper aSinkHelper = new ISchematicGeoProcessingEvents_SinkHelper();
				int aCookie = 0;
				// Advise connects the sink before its delegate is set; the returned cookie is kept
				// on the sink for a later Unadvise.
				m_ConnectionPoint.Advise(aSinkHelper, out aCookie);
				aSinkHelper.m_dwCookie = aCookie;
				aSinkHelper.m_OnMessageAddedDelegate = value;
				m_aEventSinkHelpers.Add(aSinkHelper);
			}
			finally {
				System.Threading.Monitor.Exit(this);
			}
		}
		public void remove_OnMessageAdded(ISchematicGeoProcessingEvents_OnMessageAddedEventHandler value) {
			System.Threading.Monitor.Enter(this);
			try {
				if(m_aEventSinkHelpers != null) {
					int aCount = m_aEventSinkHelpers.Count;
					for(int i = 0; i < aCount; ++ i) {
						ISchematicGeoProcessingEvents_SinkHelper aSink = (ISchematicGeoProcessingEvents_SinkHelper)m_aEventSinkHelpers[i];
						// Equals compares delegates by target and method. Only the first matching
						// sink is removed, so duplicate subscriptions stay connected.
						if(aSink.m_OnMessageAddedDelegate != null && aSink.m_OnMessageAddedDelegate.Equals(value)) {
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(aSink.m_dwCookie);
							// aCount was read before RemoveAt, so a value of 1 means the list is
							// now empty. Releasing and nulling the connection point makes the next
							// add run Init again.
							if(aCount == 1) {
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally {
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// punk must implement IConnectionPointContainer, or this cast throws InvalidCastException.
		/// </summary>
		public ISchematicGeoProcessingEvents_EventProvider(object punk) {
			m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)punk;
		}
		/// <summary>
		/// Runs the finalizer logic immediately, then suppresses the finalizer so the garbage
		/// collector does not run it again.
		/// </summary>
		public void Dispose() {
			Finalize();
			System.GC.SuppressFinalize(this);
		}
	}
}
