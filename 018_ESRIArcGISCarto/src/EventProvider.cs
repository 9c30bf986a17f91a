/*
 * Connects COM connection-point events on ArcGIS objects to .NET delegates. Each provider keeps a
 * weak reference to a connection-point container. On the first subscription it looks up the
 * connection point for one fixed event interface id. Every added handler gets its own sink helper,
 * which is advised to that connection point and stored in a list together with its cookie and
 * delegate. Removing a handler unadvises the first helper holding an equal delegate, and removing
 * the last helper releases the connection point so the next add starts over; all add and remove
 * calls lock on the provider instance.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using ESRI.ArcGIS.Geodatabase;
namespace ESRI.ArcGIS.Carto
{
	#region "ICadastralFabricLayerEvents_EventProvider"
	internal sealed partial class ICadastralFabricLayerEvents_EventProvider : System.IDisposable
	{
		// Joint Initializer
		private void Init()
		{
			// The container must still be alive when this runs, because Target on a collected weak
			// reference is null and the cast call then throws.
			System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
			// This is the interface id of the event interface whose connection point is requested
			// from the container.
			Guid iid = new Guid("{d5947891-c579-4163-892f-8c9b35e1ec37}");
			((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref iid, out pCP);
			m_ConnectionPoint = (IConnectionPoint)pCP;
			// A fresh list goes with each new connection point, so helpers from an earlier
			// connection are never unadvised against a later one.
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}
		// API to advise function for self-registration
		public void add_CadastralSelectionChanged(ICadastralFabricLayerEvents_CadastralSelectionChangedEventHandler A_1)
		{
			bool lockTaken = false;
			try
			{
				// The lockTaken flag lets the finally block exit the monitor only if Enter
				// actually acquired it.
				System.Threading.Monitor.Enter(this, ref lockTaken);
				int cookie = 0;
				ICadastralFabricLayerEvents_SinkHelper eventSinkHelper;
				// The connection point is null both before the first add and after the last
				// remove, so this check also re-initializes after a full teardown.
				if (m_ConnectionPoint == null)
					Init();
				eventSinkHelper = new ICadastralFabricLayerEvents_SinkHelper();
				// Advise hands the sink to the COM source and returns the cookie that Unadvise
				// needs later.
				m_ConnectionPoint.Advise(eventSinkHelper, out cookie);

				eventSinkHelper.m_dwCookie = cookie;
				// A helper carries only this one delegate; its other delegate fields stay null, so
				// removes for the other events skip it.
				eventSinkHelper.m_CadastralSelectionChangedDelegate = A_1;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
			finally
			{
				if (lockTaken)
					System.Threading.Monitor.Exit(this);
			}
		}

		// API to remove from registered eventHandlers
		public void remove_CadastralSelectionChanged(ICadastralFabricLayerEvents_CadastralSelectionChangedEventHandler A_1)
		{
			bool lockTaken = false;
			try
			{
				System.Threading.Monitor.Enter(this, ref lockTaken);
				int count;
				int index;
				ICadastralFabricLayerEvents_SinkHelper eventSinkHelper;
				// The list is null before any add and after the last handler was removed, and in
				// those cases a remove does nothing.
				if (!(m_aEventSinkHelpers == null))
				{
					count = m_aEventSinkHelpers.Count;
					index = 0;
					for (index = 0; index < count; index++)
					{
						eventSinkHelper = (ICadastralFabricLayerEvents_SinkHelper)m_aEventSinkHelpers[index];
						// Delegate equality compares target and method, and the loop stops at the
						// first match, so a handler added twice needs two removes.
						if ((eventSinkHelper.m_CadastralSelectionChangedDelegate != null) && eventSinkHelper.m_CadastralSelectionChangedDelegate.Equals(A_1))
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
							// Count was read before RemoveAt, so a value above 1 means other
							// helpers are still advised. For example, with two helpers, removing
							// one sees count 2 and keeps the connection, and removing the second
							// sees count 1 and tears it down.
							if ((count > 1))
								break;
							// The COM reference to the connection point is released once no sink
							// is left on it.
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
							break;
						}
					}
				}
			}
			finally
			{
				if (lockTaken)
					System.Threading.Monitor.Exit(this);
			}
		}

		// API to advise function for self-registration
		public void add_SelectParcelsChanged(ICadastralFabricLayerEvents_SelectParcelsChangedEventHandler A_1)
		{
			bool lockTaken = false;
			try
			{
				System.Threading.Monitor.Enter(this, ref lockTaken);
				int cookie = 0;
				ICadastralFabricLayerEvents_SinkHelper eventSinkHelper;
				if (m_ConnectionPoint == null)
					Init();
				eventSinkHelper = new ICadastralFabricLayerEvents_SinkHelper();
				m_ConnectionPoint.Advise(eventSinkHelper, out cookie);

				eventSinkHelper.m_dwCookie = cookie;
				eventSinkHelper.m_SelectParcelsChangedDelegate = A_1;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
			finally
			{
				if (lockTaken)
					System.Threading.Monitor.Exit(this);
			}
		}

		// API to remove from registered eventHandlers
		public void remove_SelectParcelsChanged(ICadastralFabricLayerEvents_SelectParcelsChangedEventHandler A_1)
		{
			bool lockTaken = false;
			try
			{
				System.Threading.Monitor.Enter(this, ref lockTaken);
				int count;
				int index;
				ICadastralFabricLayerEvents_SinkHelper eventSinkHelper;
				if (!(m_aEventSinkHelpers == null))
				{
					count = m_aEventSinkHelpers.Count;
					index = 0;
					for (index = 0; index < count; index++)
					{
						eventSinkHelper = (ICadastralFabricLayerEvents_SinkHelper)m_aEventSinkHelpers[index];
						if ((eventSinkHelper.m_SelectParcelsChangedDelegate != null) && eventSinkHelper.m_SelectParcelsChangedDelegate.Equals(A_1))
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
							// The same count-before-removal rule applies here: the connection
							// survives while other helpers remain.
							if ((count > 1))
								break;
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
							break;
						}
					}
				}
			}
			finally
			{
				if (lockTaken)
					System.Threading.Monitor.Exit(this);
			}
		}

		// API to advise function for self-registration
		public void add_SelectControlPointsChanged(ICadastralFabricLayerEvents_SelectControlPointsChangedEventHandler A_1)
		{
			bool lockTaken = false;
			try
			{
				System.Threading.Monitor.Enter(this, ref lockTaken);
				int cookie = 0;
				ICadastralFabricLayerEvents_SinkHelper eventSinkHelper;
				if (m_ConnectionPoint == null)
					Init();
				eventSinkHelper = new ICadastralFabricLayerEvents_SinkHelper();
				m_ConnectionPoint.Advise(eventSinkHelper, out cookie);

				eventSinkHelper.m_dwCookie = cookie;
				eventSinkHelper.m_SelectControlPointsChangedDelegate = A_1;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
			finally
			{
				if (lockTaken)
					System.Threading.Monitor.Exit(this);
			}
		}

		// API to remove from registered eventHandlers
		public void remove_SelectControlPointsChanged(ICadastralFabricLayerEvents_SelectControlPointsChangedEventHandler A_1)
		{
			bool lockTaken = false;
			try
			{
				System.Threading.Monitor.Enter(this, ref lockTaken);
				int count;
				int index;
				ICadastralFabricLayerEvents_SinkHelper eventSinkHelper;
				if (!(m_aEventSinkHelpers == null))
				{
					count = m_aEventSinkHelpers.Count;
					index = 0;
					for (index = 0; index < count; index++)
					{
						eventSinkHelper = (ICadastralFabricLayerEvents_SinkHelper)m_aEventSinkHelpers[index];
						// Only helpers created by add_SelectControlPointsChanged have this field
						// set, so handlers for the other two events are never matched here.
						if ((eventSinkHelper.m_SelectControlPointsChangedDelegate != null) && eventSinkHelper.m_SelectControlPointsChangedDelegate.Equals(A_1))
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
							if ((count > 1))
								break;
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
							break;
						}
					}
				}
			}
			finally
			{
				if (lockTaken)
					System.Threading.Monitor.Exit(this);
			}
		}


		// Constructor
		public ICadastralFabricLayerEvents_EventProvider(System.Object A_1)
		{
			// The weak reference keeps the provider from holding the COM object alive; the cast
			// throws if A_1 is not a connection-point container.
			m_wkConnectionPointContainer = new System.WeakReference((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)A_1, false);
		}
		public void Dispose()
		{
			Finalize();
			// Finalization is suppressed after the explicit cleanup so the collector does not run
			// it a second time.
			System.GC.SuppressFinalize(this);
		}
	}
	#endregion
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed partial class IFeatureProgress_SinkHelper : IFeatureProgress
    {

        /// <summary>
        /// The property setters discard their values, so the sink only passes on Step calls.
        /// </summary>
        public string FeatureClassName { set { } }

        public long MinFeatures { set { } }

        public long MaxFeatures { set { } }

        public long Position { set { } }

        public long StepValue { set { } }

        /// <summary>
        /// The sink always reports "not cancelled" to the caller that polls this property.
        /// </summary>
        public bool IsCancelled { get { return false; } }

        public void Step()
        {
            // If no delegate is attached, Step returns without doing anything.
            if ((m_StepDelegate != null))
            {
                m_StepDelegate();
                return;
            }
        }

        internal IFeatureProgress_SinkHelper()
        {
            // The cookie stays 0 until the provider stores the value returned by Advise.
            m_dwCookie = 0;
            m_StepDelegate = null;
        }

    }

	#region "IFeatureProgress_EventProvider"
	internal sealed partial class IFeatureProgress_EventProvider : System.IDisposable
	{
		// Joint Initializer
		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
			// This is the interface id for the progress events, looked up through the same
			// container pattern as the cadastral provider.
			Guid iid = new Guid("{29d3b6dd-3917-11d2-aadf-00c04fa33c20}");
			((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref iid, out pCP);
			m_ConnectionPoint = (IConnectionPoint)pCP;
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}
		// API to advise function for self-registration
        public void add_Step(IFeatureProgress_StepEventHandler A_1)
		{
			bool lockTaken = false;
			try
			{
				System.Threading.Monitor.Enter(this, ref lockTaken);
				int cookie = 0;
				IFeatureProgress_SinkHelper eventSinkHelper;
				if (m_ConnectionPoint == null)
					Init();
				eventSinkHelper = new IFeatureProgress_SinkHelper();
				// Each Step handler gets its own sink and cookie, so COM calls Step once per
				// registered handler.
				m_ConnectionPoint.Advise(eventSinkHelper, out cookie);

				eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_StepDelegate = A_1;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
			finally
			{
				if (lockTaken)
					System.Threading.Monitor.Exit(this);
			}
		}

		// API to remove from registered eventHandlers
        public void remove_Step(IFeatureProgress_StepEventHandler A_1)
		{
			bool lockTaken = false;
			try
			{
				System.Threading.Monitor.Enter(this, ref lockTaken);
				int count;
				int index;
				IFeatureProgress_SinkHelper eventSinkHelper;
				if (!(m_aEventSinkHelpers == null))
				{
					count = m_aEventSinkHelpers.Count;
					index = 0;
					for (index = 0; index < count; index++)
					{
						eventSinkHelper = (IFeatureProgress_SinkHelper)m_aEventSinkHelpers[index];
                        // The first helper whose Step delegate equals A_1 is removed, so duplicate
                        // subscriptions are removed one at a time.
                        if ((eventSinkHelper.m_StepDelegate != null) && eventSinkHelper.m_StepDelegate.Equals(A_1))
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
							// The connection point is kept while other Step helpers remain, and
							// released only when this was the last one.
							if ((count > 1))
								break;
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
							break;
						}
					}
				}
			}
			finally
			{
				if (lockTaken)
					System.Threading.Monitor.Exit(this);
			}
		}


		// Constructor
		public IFeatureProgress_EventProvider(System.Object A_1)
		{
			m_wkConnectionPointContainer = new System.WeakReference((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)A_1, false);
		}
		public void Dispose()
		{
			// The progress provider is disposed the same way, and finalization is then suppressed.
			Finalize();
			System.GC.SuppressFinalize(this);
		}
	}
	#endregion
}
