/*
 * Forwards each definition-changed callback from the interface it implements to one delegate
 * field, and skips the call while that field is null.
 */
namespace ESRI.ArcObjects.Core
{
	/// <summary>
	/// ClassInterfaceType.None stops COM from generating a class interface, so only the implemented
	/// interface is exposed.
	/// </summary>
	[System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
	internal sealed class IGxFileFilterEvents_SinkHelper: global::ESRI.ArcObjects.Core.IGxFileFilterEvents
	{
		public int m_dwCookie = 0;
		public IGxFileFilterEvents_OnDefinitionChangedEventHandler m_OnDefinitionChangedDelegate = null;
		public void OnDefinitionChanged()
		{
			// Raise the event only if there are some subscribers
			if (m_OnDefinitionChangedDelegate != null)
			{
				this.m_OnDefinitionChangedDelegate();
			}
		}
		internal IGxFileFilterEvents_SinkHelper()
		{
		}
	}
}
