#pragma warning disable 1591

namespace ESRI.ArcGIS.Carto
{

	/// <summary>
	/// Event sink helper for IObjectClassEvents event interface.
	/// Events will be raised to the container using a sink connection point mechanism.
	/// </summary>
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	public sealed partial class IObjectClassEvents_SinkHelper : ESRI.ArcGIS.Geodatabase.IObjectClassEvents
	{
		/// <summary>
		/// Runs the create handler with the same object reference the event source supplied; a null
		/// delegate makes this a no-op.
		/// </summary>
		public void OnCreate(ESRI.ArcGIS.Geodatabase.IObject ESRI_ArcGIS_Geodatabase_IObject_param1)
		{
			if(m_OnCreateDelegate != null)
			{
				m_OnCreateDelegate(ESRI_ArcGIS_Geodatabase_IObject_param1);
				return;
			}
		}
		
		public void OnDelete(ESRI.ArcGIS.Geodatabase.IObject ESRI_ArcGIS_Geodatabase_IObject_param1)
		{
			if(m_OnDeleteDelegate != null)
			{
				m_OnDeleteDelegate(ESRI_ArcGIS_Geodatabase_IObject_param1);
				return;
			}
		}
		
		public void OnChange(ESRI.ArcGIS.Geodatabase.IObject ESRI_ArcGIS_Geodatabase_IObject_param1)
		{
			if(m_OnChangeDelegate != null)
			{
				m_OnChangeDelegate(ESRI_ArcGIS_Geodatabase_IObject_param1);
				return;
			}
		}
		
		/// <summary>
		/// Being internal, only code in this assembly can create the helper, and a new instance
		/// ignores all three object events until a delegate is set.
		/// </summary>
		internal IObjectClassEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_OnCreateDelegate = null;
			m_OnDeleteDelegate = null;
			m_OnChangeDelegate = null;
		}
		
	}



	/// <summary>
	/// Event sink helper for IActiveViewEvents event interface.
	/// Events will be raised to the container using a sink connection point mechanism.
	/// </summary>
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	public sealed partial class IActiveViewEvents_SinkHelper : IActiveViewEvents
	{
		/// <summary>
		/// Parameterless notifications such as this one carry no data, so the handler learns only
		/// that the view's contents changed.
		/// </summary>
		public void ContentsChanged()
		{
			if(m_ContentsChangedDelegate != null)
			{
				m_ContentsChangedDelegate();
				return;
			}
		}
		
		public void ContentsCleared()
		{
			if(m_ContentsClearedDelegate != null)
			{
				m_ContentsClearedDelegate();
				return;
			}
		}
		
		public void ItemAdded(object Item)
		{
			if(m_ItemAddedDelegate != null)
			{
				m_ItemAddedDelegate(Item);
				return;
			}
		}
		
		public void ItemDeleted(object Item)
		{
			if(m_ItemDeletedDelegate != null)
			{
				m_ItemDeletedDelegate(Item);
				return;
			}
		}
		
		/// <summary>
		/// The target index is passed through as received, with no range check against the view's
		/// items.
		/// </summary>
		public void ItemReordered(object Item, int toIndex)
		{
			if(m_ItemReorderedDelegate != null)
			{
				m_ItemReorderedDelegate(Item, toIndex);
				return;
			}
		}
		
		public void SelectionChanged()
		{
			if(m_SelectionChangedDelegate != null)
			{
				m_SelectionChangedDelegate();
				return;
			}
		}
		
		/// <summary>
		/// All four arguments reach the handler in the same order; the envelope and data objects
		/// are neither checked for null nor copied.
		/// </summary>
		public void ViewRefreshed(IActiveView View, esriViewDrawPhase phase, object data, ESRI.ArcGIS.Geometry.IEnvelope Envelope)
		{
			if(m_ViewRefreshedDelegate != null)
			{
				m_ViewRefreshedDelegate(View, phase, data, Envelope);
				return;
			}
		}
		
		public void AfterDraw(ESRI.ArcGIS.Display.IDisplay pDisplay, esriViewDrawPhase phase)
		{
			if(m_AfterDrawDelegate != null)
			{
				m_AfterDrawDelegate(pDisplay, phase);
				return;
			}
		}
		
		/// <summary>
		/// The phase here is the esriSystem draw phase, not the view draw phase that AfterDraw
		/// receives, and the index is a short.
		/// </summary>
		public void AfterItemDraw(short Index, ESRI.ArcGIS.Display.IDisplay pDisplay, ESRI.ArcGIS.esriSystem.esriDrawPhase phase)
		{
			if(m_AfterItemDrawDelegate != null)
			{
				m_AfterItemDrawDelegate(Index, pDisplay, phase);
				return;
			}
		}
		
		public void FocusMapChanged()
		{
			if(m_FocusMapChangedDelegate != null)
			{
				m_FocusMapChangedDelegate();
				return;
			}
		}
		
		public void SpatialReferenceChanged()
		{
			if(m_SpatialReferenceChangedDelegate != null)
			{
				m_SpatialReferenceChangedDelegate();
				return;
			}
		}
		
		/// <summary>
		/// Every one of the eleven handlers starts unset, so each active-view event is ignored
		/// until its delegate is assigned.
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
		
	}


}
