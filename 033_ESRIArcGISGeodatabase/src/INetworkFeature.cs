/*
 * Declares a COM interface for connecting and disconnecting a feature and for creating its network
 * elements, which come back as an IEnumNetEID.
 */
namespace ESRI.ArcGIS.Geodatabase
{
	using System.Runtime.InteropServices;

	[ComImport()]
	[Guid("317E551C-55FC-11D1-AE55-0000F80372B4")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface INetworkFeature
	{
		void Connect();

		void Disconnect();

		void OnDisconnect();

		[return: MarshalAs(UnmanagedType.Interface)]
		IEnumNetEID CreateNetworkElements();
	}
}
