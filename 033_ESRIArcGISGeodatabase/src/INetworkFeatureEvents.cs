/*
 * Declares a COM interface carrying OnConnect and OnDisconnect notifications for a network
 * feature.
 */
namespace ESRI.ArcGIS.Geodatabase
{
	using System.Runtime.InteropServices;

	[ComImport()]
	[Guid("826B121A-14E9-11D2-AEF5-0000F80372B4")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface INetworkFeatureEvents
	{
		void OnConnect();

		void OnDisconnect();
	}
}
