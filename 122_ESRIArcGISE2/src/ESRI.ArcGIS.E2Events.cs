/*
 * Turns IE2Events callbacks into .NET delegate calls. Each interface method checks its own
 * delegate field and, if one is set, invokes it with the same argument. A field left null makes
 * that notification a no-op, so a caller assigns only the handlers it needs.
 */
namespace ESRI.ArcGIS.E2
{
	/// <summary>
	/// With ClassInterfaceType.None no class interface is generated, so COM sees this object only
	/// through IE2Events.
	/// </summary>
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	public sealed class IE2Events_SinkHelper : IE2Events
	{
		/// <summary>
		/// Internal, so only this assembly creates sinks, and every field starts cleared.
		/// </summary>
		internal IE2Events_SinkHelper()
		{
			m_dwCookie    = 0;
			m_OnDocumentOpenDelegate  = null;
			m_OnDocumentCloseDelegate  = null;
			m_OnViewChangedDelegate  = null;
			m_OnSkinChangedDelegate  = null;
		}
		public IE2Events_OnDocumentOpenEventHandler m_OnDocumentOpenDelegate;
		public IE2Events_OnDocumentCloseEventHandler m_OnDocumentCloseDelegate;
		public IE2Events_OnViewChangedEventHandler m_OnViewChangedDelegate;
		public IE2Events_OnSkinChangedEventHandler m_OnSkinChangedDelegate;
		public int m_dwCookie;
		public void OnDocumentOpen(string document)
		{
			if (m_OnDocumentOpenDelegate != null) 
			{
				m_OnDocumentOpenDelegate(document);
				return;
			} // if (m_OnDocumentOpenDelegate != null)
		}
		public void OnDocumentClose()
		{
			if (m_OnDocumentCloseDelegate != null) 
			{
				m_OnDocumentCloseDelegate();
				return;
			} // if (m_OnDocumentCloseDelegate != null)
		}
		public void OnViewChanged(IE2View view)
		{
			if (m_OnViewChangedDelegate != null) 
			{
				m_OnViewChangedDelegate(view);
				return;
			} // if (m_OnViewChangedDelegate != null)
		}
		public void OnSkinChanged(IE2SkinInfo skinInfo)
		{
			if (m_OnSkinChangedDelegate != null) 
			{
				m_OnSkinChangedDelegate(skinInfo);
				return;
			} // if (m_OnSkinChangedDelegate != null)
		}
	} // IE2Events_SinkHelper
}
