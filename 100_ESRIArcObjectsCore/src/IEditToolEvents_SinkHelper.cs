namespace ESRI.ArcObjects.Core
{
	/// <summary>
	/// Sink the native component calls through IEditToolEvents; ClassInterfaceType.None exposes
	/// only that interface to COM, with no generated class interface.
	/// </summary>
	[System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
	internal sealed class IEditToolEvents_SinkHelper: global::ESRI.ArcObjects.Core.IEditToolEvents
	{
		/// <summary>
		/// Connection cookie, zero until the sink is advised; it is needed later to unadvise this
		/// sink.
		/// </summary>
		public int m_dwCookie = 0;
		public IEditToolEvents_OnFinishMoveEventHandler m_OnFinishMoveDelegate = null;
		public IEditToolEvents_OnMoveEventHandler m_OnMoveDelegate = null;
		public IEditToolEvents_OnBeginMoveEventHandler m_OnBeginMoveDelegate = null;
		/// <summary>
		/// Each handler is invoked directly with no try/catch, so an exception it throws propagates
		/// back into the calling component.
		/// </summary>
		public void OnFinishMove(global::ESRI.ArcGIS.Geometry.IPoint A_1)
		{
			// Raise the event only if there are some subscribers
			if (m_OnFinishMoveDelegate != null)
			{
				this.m_OnFinishMoveDelegate((global::ESRI.ArcGIS.Geometry.IPoint) A_1);
			}
		}
		public void OnMove(global::ESRI.ArcGIS.Geometry.IPoint A_1)
		{
			// Raise the event only if there are some subscribers
			if (m_OnMoveDelegate != null)
			{
				this.m_OnMoveDelegate((global::ESRI.ArcGIS.Geometry.IPoint) A_1);
			}
		}
		public void OnBeginMove(global::ESRI.ArcGIS.Geometry.IPoint A_1)
		{
			// Raise the event only if there are some subscribers
			if (m_OnBeginMoveDelegate != null)
			{
				this.m_OnBeginMoveDelegate((global::ESRI.ArcGIS.Geometry.IPoint) A_1);
			}
		}
		internal IEditToolEvents_SinkHelper()
		{
		}
	}
}
