/*
 * Forwards geo-reference reset and modified callbacks, received through the implemented event
 * interface, to delegates stored in public fields; callers assign the delegates they want before
 * events arrive.
 */
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
	/// <summary>
	/// IGeoReferenceEvents_SinkHelper
	/// </summary>
	[ClassInterfaceAttribute(ClassInterfaceType.None)]
	internal sealed class IGeoReferenceEvents_SinkHelper : IGeoReferenceEvents
	{
		
		public IGeoReferenceEvents_GeoReferenceResetEventHandler m_GeoReferenceResetDelegate;
		public IGeoReferenceEvents_GeoReferenceModifiedEventHandler m_GeoReferenceModifiedDelegate;
		public int m_dwCookie;
		
		public void GeoReferenceReset()
		{
			// If no handler is assigned, the notification is dropped silently instead of throwing
			// a null reference.
			if (m_GeoReferenceResetDelegate != null)
			{
				this.m_GeoReferenceResetDelegate.Invoke();
			}
		}
		
		public void GeoReferenceModified()
		{
			if (m_GeoReferenceModifiedDelegate != null)
			{
				this.m_GeoReferenceModifiedDelegate.Invoke();
			}
		}
		
		internal IGeoReferenceEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_GeoReferenceResetDelegate = null;
			m_GeoReferenceModifiedDelegate = null;
		}
		
	}
	
}
