/*
 * Looks up associations of one element, identified by its EID and element type, in four
 * directions: containers, contents, structures and devices. Each call returns two VARIANT out
 * values, one named for the related EIDs and one for their element types.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
	[Guid("487a9821-b550-467c-b633-74e6dfadd806")]
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface INetworkIndexAssociation
	{
		/// <summary>
		/// The out values arrive typed as object, so the caller has to cast each one to whatever
		/// the native side placed in the VARIANT.
		/// </summary>
		void GetContainers([In] long EID, [In] esriElementType Type, [Out, MarshalAs(UnmanagedType.Struct)] out object containerEIDs, [Out, MarshalAs(UnmanagedType.Struct)] out object containerElementTypes);
		void GetContents([In] long EID, [In] esriElementType Type, [Out, MarshalAs(UnmanagedType.Struct)] out object contentEIDs, [Out, MarshalAs(UnmanagedType.Struct)] out object contentElementTypes);
		void GetStructures([In] long EID, [In] esriElementType Type, [Out, MarshalAs(UnmanagedType.Struct)] out object structureEIDs, [Out, MarshalAs(UnmanagedType.Struct)] out object structureElementTypes);
		void GetDevices([In] long EID, [In] esriElementType Type, [Out, MarshalAs(UnmanagedType.Struct)] out object deviceEIDs, [Out, MarshalAs(UnmanagedType.Struct)] out object deviceTypes);
	}
}
