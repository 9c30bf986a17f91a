/*
 * Receives callbacks from the COM event interfaces for active views, map frames and graphics
 * containers, and forwards each one to a delegate field in the same class. Each callback checks
 * its delegate for null first, so an event with no handler attached is ignored rather than
 * throwing a NullReferenceException. The constructors give every sink a zero cookie and no
 * handlers.
 */
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Carto
{
	#region IActiveViewEvents_SinkHelper
	[ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed partial class IActiveViewEvents_SinkHelper : IActiveViewEvents
	{
		/// <summary>
		/// Internal, so only code in this assembly can create the sink; since every delegate starts
		/// null, callbacks do nothing until handlers are assigned after construction.
		/// </summary>
		internal IActiveViewEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_ContentsChangedDelegate = null;
			m_ContentsClearedDelegate = null;
			m_ItemAddedDelegate = null;
			m_ItemDeletedDelegate = null;
			m_ItemReorderedDelegate = null;
			m_SelectionChangedDelegate = null;
			m_ViewRefreshedDelegate = null;
			m_AfterDrawDelegate = null;
			m_AfterItemDrawDelegate = null;
			m_FocusMapChangedDelegate = null;
			m_SpatialReferenceChangedDelegate = null;
		}

		public void ContentsChanged()
		{
			// The handler runs synchronously on the thread that delivers the COM callback, so a
			// slow handler holds up the caller.
			if (m_ContentsChangedDelegate != null) m_ContentsChangedDelegate();
		}

		public void ContentsCleared()
		{
			if (m_ContentsClearedDelegate != null) m_ContentsClearedDelegate();
		}

		public void ItemAdded(object item)
		{
			if (m_ItemAddedDelegate != null) m_ItemAddedDelegate(item);
		}

		public void ItemDeleted(object item)
		{
			if (m_ItemDeletedDelegate != null) m_ItemDeletedDelegate(item);
		}

		public void ItemReordered(object item, int toIndex)
		{
			// The item and its target index are passed through unchanged; no range check is made
			// on toIndex here.
			if (m_ItemReorderedDelegate != null) m_ItemReorderedDelegate(item, toIndex);
		}

		public void SelectionChanged()
		{
			if (m_SelectionChangedDelegate != null) m_SelectionChangedDelegate();
		}

		/// <summary>
		/// All four arguments are forwarded as received, so a null envelope reaches the handler as
		/// null.
		/// </summary>
		public void ViewRefreshed(IActiveView view, esriViewDrawPhase phase, object data, ESRI.ArcGIS.Geometry.IEnvelope envelope)
		{
			if (m_ViewRefreshedDelegate != null) m_ViewRefreshedDelegate(view,phase,data,envelope);
		}

		public void AfterDraw(ESRI.ArcGIS.Display.IDisplay display, esriViewDrawPhase phase)
		{
			if (m_AfterDrawDelegate != null) m_AfterDrawDelegate(display,phase);
		}

		/// <summary>
		/// The phase here is the esriSystem esriDrawPhase type, not the esriViewDrawPhase that
		/// AfterDraw receives.
		/// </summary>
		public void AfterItemDraw(short index, ESRI.ArcGIS.Display.IDisplay display, ESRI.ArcGIS.esriSystem.esriDrawPhase phase)
		{
			if (m_AfterItemDrawDelegate != null) m_AfterItemDrawDelegate(index,display,phase);
		}

		public void FocusMapChanged()
		{
			if (m_FocusMapChangedDelegate != null) m_FocusMapChangedDelegate();
		}

		public void SpatialReferenceChanged()
		{
			if (m_SpatialReferenceChangedDelegate != null) m_SpatialReferenceChangedDelegate();
		}
	}
	#endregion

	#region IMapFrameEvents_SinkHelper
	[ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed partial class IMapFrameEvents_SinkHelper : IMapFrameEvents
	{
		/// <summary>
		/// Follows the active view sink's pattern, with a single delegate for the resize
		/// notification.
		/// </summary>
		internal IMapFrameEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_MapFrameResizedDelegate = null;
		}

		public void MapFrameResized()
		{
			if (m_MapFrameResizedDelegate != null) m_MapFrameResizedDelegate();
		}
	}
	#endregion

	#region IGraphicsContainerEvents_SinkHelper
	[ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed partial class IGraphicsContainerEvents_SinkHelper : IGraphicsContainerEvents
	{
		internal IGraphicsContainerEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_ElementAddedDelegate = null;
			m_ElementsAddedDelegate = null;
			m_ElementDeletedDelegate = null;
			m_AllElementsDeletedDelegate = null;
			m_ElementUpdatedDelegate = null;
		}

		public void ElementAdded(IElement element)
		{
			if (m_ElementAddedDelegate != null) m_ElementAddedDelegate(element);
		}

		public void ElementsAdded(IElementCollection elements)
		{
			// The whole collection arrives in one call, separate from the per-element ElementAdded
			// callback.
			if (m_ElementsAddedDelegate != null) m_ElementsAddedDelegate(elements);
		}

		public void ElementDeleted(IElement element)
		{
			if (m_ElementDeletedDelegate != null) m_ElementDeletedDelegate(element);
		}

		public void AllElementsDeleted()
		{
			// No arguments are passed, so a handler cannot learn from this call which elements
			// were removed.
			if (m_AllElementsDeletedDelegate != null) m_AllElementsDeletedDelegate();
		}

		public void ElementUpdated(IElement element)
		{
			if (m_ElementUpdatedDelegate != null) m_ElementUpdatedDelegate(element);
		}
	}
	#endregion
}
