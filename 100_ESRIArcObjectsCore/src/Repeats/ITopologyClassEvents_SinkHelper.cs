/*
 * Receives OnValidate through ITopologyClassEvents and passes the geometry to
 * m_OnValidateDelegate, skipping the call when no delegate is set; the constructor leaves the
 * delegate null and m_dwCookie zero.
 */
namespace ESRI.ArcObjects.Core
{

	[System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)] 
	internal sealed class ITopologyClassEvents_SinkHelper : ITopologyClassEvents
	{
		public ITopologyClassEvents_OnValidateEventHandler m_OnValidateDelegate;
		public int m_dwCookie;
		public void OnValidate(IGeometry A_1)
		{
			if (m_OnValidateDelegate != null)
				m_OnValidateDelegate(A_1);
		}
		internal ITopologyClassEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_OnValidateDelegate = null;
		}
	}
}
