/*
 * Receives notification calls for map frame, page, georeference and cadastral fabric layer events
 * and forwards each one to a matching delegate field on the helper instance. Each notification
 * method checks only its own delegate and invokes it with the same arguments, doing nothing when
 * that delegate is null. The internal constructors start every helper with m_dwCookie at zero and
 * all delegates null, so no handler runs until one is assigned.
 */
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Carto
{
	/// Summary description for IMapFrameEvents_SinkHelper.
	[ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed partial class IMapFrameEvents_SinkHelper : IMapFrameEvents
	{
		//IMapFrameEvents methods
		public void MapFrameResized()
		{
			// With no handler assigned, the call returns without effect, so a notification that
			// arrives before anything subscribes is simply dropped.
			if (m_MapFrameResizedDelegate != null)
			{
				m_MapFrameResizedDelegate();
				return;
			}
		}


		/// <summary>
		/// Being internal, this constructor lets only code in the same assembly create the sink.
		/// </summary>
		internal IMapFrameEvents_SinkHelper() : base()
		{
			m_dwCookie = 0;
			m_MapFrameResizedDelegate = null;
		}
	}

	/// Summary description for IPageEvents_SinkHelper.	
	[ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed partial class IPageEvents_SinkHelper : IPageEvents
	{

		//IPageEvents methods
		public void PageUnitsChanged()
		{
			// Each page notification has its own delegate, so a handler for one page change never
			// fires for another.
			if (m_PageUnitsChangedDelegate != null)
			{
				m_PageUnitsChangedDelegate();
				return;
			}
		}
		public void PageSizeChanged()
		{
			if (m_PageSizeChangedDelegate != null)
			{
				m_PageSizeChangedDelegate();
				return;
			}
		}
		public void PageMarginsChanged()
		{
			if (m_PageMarginsChangedDelegate != null)
			{
				m_PageMarginsChangedDelegate();
				return;
			}
		}
		public void PageColorChanged()
		{
			if (m_PageColorChangedDelegate != null)
			{
				m_PageColorChangedDelegate();
				return;
			}
		}


		internal IPageEvents_SinkHelper() : base()
		{
			m_dwCookie = 0;
			m_PageUnitsChangedDelegate = null; m_PageSizeChangedDelegate = null; m_PageMarginsChangedDelegate = null; m_PageColorChangedDelegate = null;
		}
	}

	/// Summary description for IGeoReferenceEvents_SinkHelper.
	[ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed partial class IGeoReferenceEvents_SinkHelper : IGeoReferenceEvents
	{
		//IGeoReferenceEvents methods
		public void GeoReferenceModified()
		{
			// Modified and reset notifications go to separate delegates and can be handled
			// independently.
			if (m_GeoReferenceModifiedDelegate != null)
			{
				m_GeoReferenceModifiedDelegate();
				return;
			}
		}
		public void GeoReferenceReset()
		{
			if (m_GeoReferenceResetDelegate != null)
			{
				m_GeoReferenceResetDelegate();
				return;
			}
		}


		internal IGeoReferenceEvents_SinkHelper() : base()
		{
			m_dwCookie = 0;
			m_GeoReferenceModifiedDelegate = null; m_GeoReferenceResetDelegate = null;
		}
	}

	/// Summary description for ICadastralFabricLayerEvents_SinkHelper.
	[ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed partial class ICadastralFabricLayerEvents_SinkHelper 
	{
		//ICadastralFabricLayerEvents methods
		public void CadastralSelectionChanged()
		{
			if (m_CadastralSelectionChangedDelegate != null)
			{
				m_CadastralSelectionChangedDelegate();
				return;
			}
		}
		public void SelectParcelsChanged(esriCadastralParcelType A_1)
		{
			if (m_SelectParcelsChangedDelegate != null)
			{
				// The parcel type argument is passed to the handler unchanged.
				m_SelectParcelsChangedDelegate(A_1);
				return;
			}
		}
		public void SelectControlPointsChanged()
		{
			if (m_SelectControlPointsChangedDelegate != null)
			{
				m_SelectControlPointsChangedDelegate();
				return;
			}
		}


		/// <summary>
		/// Starts with all three cadastral delegates null and the cookie at zero, like the other
		/// helpers.
		/// </summary>
		internal ICadastralFabricLayerEvents_SinkHelper() : base()
		{
			m_dwCookie = 0;
			m_CadastralSelectionChangedDelegate = null; m_SelectParcelsChangedDelegate = null; m_SelectControlPointsChangedDelegate = null;
		}
	}
}
