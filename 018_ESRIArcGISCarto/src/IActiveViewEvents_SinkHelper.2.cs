/*
 * Receives IActiveViewEvents callbacks from COM and forwards each one to a matching delegate
 * field, doing nothing when that field is null. Because the class is ClassInterfaceType.None, COM
 * clients see only the implemented event interface and no generated class interface. The internal
 * constructor starts with a zero cookie and every delegate null, so the sink is inert until
 * delegates are assigned.
 */
namespace ESRI.ArcGIS.Carto
{
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

	[ClassInterface(ClassInterfaceType.None)]
	public sealed partial class IActiveViewEvents_SinkHelper : IActiveViewEvents
	{
		public void SpatialReferenceChanged() 
		{ 
			// Checking for null lets an event with no subscriber pass silently instead of throwing
			// NullReferenceException; the else branch only returns.
			if (m_SpatialReferenceChangedDelegate != null) 
				m_SpatialReferenceChangedDelegate();

			else 
				return ;
		}


		public void FocusMapChanged() 
		{ 
			if (m_FocusMapChangedDelegate != null) 
				m_FocusMapChangedDelegate();

			else 
				return ;
		}


		/// <summary>
		/// The index is a short because the COM event signature fixes it; it is passed on unchanged
		/// with the display and phase.
		/// </summary>
		public void AfterItemDraw(short index, ESRI.ArcGIS.Display.IDisplay display, ESRI.ArcGIS.esriSystem.esriDrawPhase phase) 
		{ 
			if (m_AfterItemDrawDelegate != null) 
				m_AfterItemDrawDelegate(index,  display,  phase);

			else 
				return ;
		}


		public void AfterDraw(ESRI.ArcGIS.Display.IDisplay display, esriViewDrawPhase phase) 
		{ 
			if (m_AfterDrawDelegate != null) 
				m_AfterDrawDelegate(display,  phase);

			else 
				return ;
		}


		/// <summary>
		/// All four arguments go to the delegate as received, including the untyped data object and
		/// the envelope, which may describe only part of the view.
		/// </summary>
		public void ViewRefreshed(IActiveView view, esriViewDrawPhase phase, object data, ESRI.ArcGIS.Geometry.IEnvelope envelope) 
		{ 
			if (m_ViewRefreshedDelegate != null) 
				m_ViewRefreshedDelegate(view,  phase,  data,  envelope);

			else 
				return ;
		}


		public void SelectionChanged() 
		{ 
			if (m_SelectionChangedDelegate != null) 
				m_SelectionChangedDelegate();

			else 
				return ;
		}


		/// <summary>
		/// The item and its new index are forwarded together so a handler sees both the moved
		/// object and its destination.
		/// </summary>
		public void ItemReordered(object item, int toIndex) 
		{ 
			if (m_ItemReorderedDelegate != null) 
				m_ItemReorderedDelegate(item,  toIndex);

			else 
				return ;
		}


		public void ItemDeleted(object item) 
		{ 
			if (m_ItemDeletedDelegate != null) 
				m_ItemDeletedDelegate(item);

			else 
				return ;
		}


		public void ItemAdded(object item) 
		{ 
			if (m_ItemAddedDelegate != null) 
				m_ItemAddedDelegate(item);

			else 
				return ;
		}


		public void ContentsCleared() 
		{ 
			if (m_ContentsClearedDelegate != null) 
				m_ContentsClearedDelegate();

			else 
				return ;
		}


		public void ContentsChanged() 
		{ 
			if (m_ContentsChangedDelegate != null) 
				m_ContentsChangedDelegate();

			else 
				return ;
		}

		/// <summary>
		/// Only code in this assembly can create the helper, since the constructor is internal.
		/// </summary>
		internal IActiveViewEvents_SinkHelper()
		{
			// The cookie starts at 0, and every delegate below starts null so that each callback
			// above is a no-op until a handler is set.
			m_dwCookie = 0;
			m_SpatialReferenceChangedDelegate = null;
			m_FocusMapChangedDelegate = null;
			m_AfterItemDrawDelegate = null;
			m_AfterDrawDelegate = null;
			m_ViewRefreshedDelegate = null;
			m_SelectionChangedDelegate = null;
			m_ItemReorderedDelegate = null;
			m_ItemDeletedDelegate = null;
			m_ItemAddedDelegate = null;
			m_ContentsClearedDelegate = null;
			m_ContentsChangedDelegate = null;
		}
	}
}
