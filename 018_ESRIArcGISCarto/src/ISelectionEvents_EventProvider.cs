/*
 * Connects .NET handlers for selection-changed events to a COM connection point, locking on this
 * instance in both add and remove. The connection point is looked up on the first add. Each
 * handler gets its own sink, advised with its own cookie. Removing the last sink releases the
 * connection point and clears the list, so a later add runs Init again.
 */
using System;
using System.Runtime.InteropServices;
/*************************************************************************
Event provider class for ISelectionEvents_Event
*************************************************************************/
namespace ESRI.ArcGIS.Carto
{
	internal sealed partial class ISelectionEvents_EventProvider:ISelectionEvents_Event, IDisposable 
		{
		public void add_SelectionChanged(ISelectionEvents_SelectionChangedEventHandler ev_delegate)
			{
			System.Threading.Monitor.Enter(this);
			try
				{
				// Null both on the first subscription and after the last sink was removed.
				if(m_ConnectionPoint == null)
					{
					Init();
					}
				ESRI.ArcGIS.Carto.ISelectionEvents_SinkHelper pSink = new ESRI.ArcGIS.Carto.ISelectionEvents_SinkHelper();
				Int32 cookie =-1;
				// The cookie is stored on the sink so that removal can pass it to Unadvise.
				m_ConnectionPoint.Advise(pSink,out cookie);
				pSink.m_dwCookie = cookie;
				pSink.m_SelectionChangedDelegate = ev_delegate;
				m_aEventSinkHelpers.Add(pSink);
				}
			finally
				{
				System.Threading.Monitor.Exit(this);
				}
			}
		public void remove_SelectionChanged(ISelectionEvents_SelectionChangedEventHandler ev_delegate)
			{
			System.Threading.Monitor.Enter(this);
			try
				{
				// Taken before RemoveAt, so nSinks equal to 1 means the matched sink was the only
				// one.
				int nSinks = m_aEventSinkHelpers.Count;
				for(int i=0;i<nSinks;i++)
					{
					ESRI.ArcGIS.Carto.ISelectionEvents_SinkHelper pSinkHelper = 
						(ESRI.ArcGIS.Carto.ISelectionEvents_SinkHelper)m_aEventSinkHelpers[i];
					// Only the first sink whose delegate equals the argument is removed; with no
					// match, nothing changes.
					if(pSinkHelper.m_SelectionChangedDelegate!=null &&
						pSinkHelper.m_SelectionChangedDelegate.Equals(ev_delegate))
						{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(pSinkHelper.m_dwCookie);
						if(nSinks==1)
							{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
							}
						break;
						}
					}
				}
			finally
				{
				System.Threading.Monitor.Exit(this);
				}
			}
		void Init()
			{
			System.Runtime.InteropServices.UCOMIConnectionPoint pointer;
			Guid IID_ISelectionEvents = new Guid("{07E11311-D615-11D1-A21B-080009B6F22B}");
			m_ConnectionPointContainer.FindConnectionPoint(ref IID_ISelectionEvents,out pointer);
			m_ConnectionPoint = (UCOMIConnectionPoint)pointer;
			m_aEventSinkHelpers = new System.Collections.ArrayList();
			}
		public ISelectionEvents_EventProvider(Object pProvider)
			{
			m_ConnectionPointContainer = (UCOMIConnectionPointContainer) pProvider;
			}
		public void Dispose()
			{
			this.Finalize();
			System.GC.SuppressFinalize(this);
			}
		}
	}
