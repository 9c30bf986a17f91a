/*
 * Two sealed COM event sinks expose only their event interfaces and pass each callback to a
 * matching delegate field. A callback whose delegate is null is skipped. The internal constructors
 * set m_dwCookie to 0 and leave every delegate unset.
 */
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Output;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Carto
{
	[ClassInterface(ClassInterfaceType.None)]
	public sealed partial class IMapFrameEvents_SinkHelper : IMapFrameEvents
	{
		public void MapFrameResized()
		{
			// The null check turns the event into a no-op until a handler is assigned, so it never
			// throws NullReferenceException.
			if (m_MapFrameResizedDelegate!= null) m_MapFrameResizedDelegate();
		}

		internal IMapFrameEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_MapFrameResizedDelegate = null;
		}
	}

	[ClassInterface(ClassInterfaceType.None)]
	public sealed partial class IGraphicsContainerEvents_SinkHelper : IGraphicsContainerEvents
	{
		public void ElementUpdated(IElement a)
		{
			// The element argument goes to the handler unchanged, and the handler's exceptions
			// pass back to the caller.
			if (m_ElementUpdatedDelegate!= null) m_ElementUpdatedDelegate(a);
		}

		public void AllElementsDeleted()
		{
			if (m_AllElementsDeletedDelegate!= null) m_AllElementsDeletedDelegate();
		}

		public void ElementDeleted(IElement a)
		{
			if (m_ElementDeletedDelegate!= null) m_ElementDeletedDelegate(a);
		}

		public void ElementsAdded(IElementCollection a)
		{
			if (m_ElementsAddedDelegate!= null) m_ElementsAddedDelegate(a);
		}

		public void ElementAdded(IElement a)
		{
			if (m_ElementAddedDelegate!= null) m_ElementAddedDelegate(a);
		}

		/// <summary>
		/// Because this constructor is internal, code outside this assembly cannot create the sink.
		/// </summary>
		internal IGraphicsContainerEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_ElementUpdatedDelegate = null;
			m_AllElementsDeletedDelegate = null;
			m_ElementDeletedDelegate = null;
			m_ElementsAddedDelegate = null;
			m_ElementAddedDelegate = null;
		}
	}
}
