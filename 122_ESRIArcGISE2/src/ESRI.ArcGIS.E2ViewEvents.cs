/*
 * Turns the six IE2ViewEvents callbacks for layer, selection and drawing notifications into .NET
 * delegate calls. Each method tests only its own delegate field and forwards the call when one is
 * assigned. Handlers can therefore be attached independently, and a missing one drops just that
 * notification.
 */
namespace ESRI.ArcGIS.E2
{
	/// <summary>
	/// Hidden from type library browsers, and exposed to COM only through IE2ViewEvents because no
	/// class interface is generated.
	/// </summary>
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	public sealed class IE2ViewEvents_SinkHelper : IE2ViewEvents
	{
		/// <summary>
		/// Callable only from this assembly. The cookie starts at zero and all six delegates start
		/// null, so a new sink ignores every event until fields are set.
		/// </summary>
		internal IE2ViewEvents_SinkHelper()
		{
			m_dwCookie    = 0;
			m_OnLayerAddedDelegate  = null;
			m_OnLayerDeletedDelegate  = null;
			m_OnLayerReorderedDelegate  = null;
			m_OnSelectionChangedDelegate  = null;
			m_OnStartDrawDelegate  = null;
			m_OnFinishDrawDelegate  = null;
		}
		public IE2ViewEvents_OnLayerAddedEventHandler m_OnLayerAddedDelegate;
		public IE2ViewEvents_OnLayerDeletedEventHandler m_OnLayerDeletedDelegate;
		public IE2ViewEvents_OnLayerReorderedEventHandler m_OnLayerReorderedDelegate;
		public IE2ViewEvents_OnSelectionChangedEventHandler m_OnSelectionChangedDelegate;
		public IE2ViewEvents_OnStartDrawEventHandler m_OnStartDrawDelegate;
		public IE2ViewEvents_OnFinishDrawEventHandler m_OnFinishDrawDelegate;

		public int m_dwCookie;

		/// <summary>
		/// This is the only view callback that carries data, and layerDescription reaches the
		/// delegate unchanged.
		/// </summary>
		public void OnLayerAdded(IE2LayerDescription layerDescription)
		{
			if (m_OnLayerAddedDelegate != null) 
			{
				m_OnLayerAddedDelegate(layerDescription);
				return;
			} // if (m_OnLayerAddedDelegate != null)
		}
		public void OnLayerDeleted()
		{
			if (m_OnLayerDeletedDelegate != null) 
			{
				m_OnLayerDeletedDelegate();
				return;
			} // if (m_OnLayerDeletedDelegate != null)
		}
		public void OnLayerReordered()
		{
			if (m_OnLayerReorderedDelegate != null) 
			{
				m_OnLayerReorderedDelegate();
				return;
			} // if (m_OnLayerReorderedDelegate != null)
		}
		public void OnSelectionChanged()
		{
			if (m_OnSelectionChangedDelegate != null) 
			{
				m_OnSelectionChangedDelegate();
				return;
			} // if (m_OnSelectionChangedDelegate != null)
		}
		public void OnStartDraw()
		{
			if (m_OnStartDrawDelegate != null) 
			{
				m_OnStartDrawDelegate();
				return;
			} // if (m_OnStartDrawDelegate != null)
		}
		public void OnFinishDraw()
		{
			if (m_OnFinishDrawDelegate != null) 
			{
				m_OnFinishDrawDelegate();
				return;
			} // if (m_OnFinishDrawDelegate != null)
		}
	} // IE2ViewEvents_SinkHelper
}
