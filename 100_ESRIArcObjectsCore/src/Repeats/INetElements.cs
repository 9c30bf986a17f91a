/*
 * Translates between network element IDs and user-side identifiers. GetEID goes from class, user
 * and sub IDs plus a type to one EID. GetEIDCount and GetEIDs work from class and user ID without
 * a sub ID. QueryIDs goes back from an EID, and IsValidElement checks an EID for a type.
 */
namespace ESRI.ArcObjects.Core
{
	using System;
	using System.Runtime.InteropServices;

	[ComImport]
	[Guid("5DB91DB3-AFB4-11D0-9CCD-00805F74D243")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface INetElements
    {
		bool IsValidElement([In] int EID, [In] esriElementType ElementType);

		int GetEID([In] int UserClassID, [In] int UserID, [In] int UserSubID, [In] esriElementType ElementType);

		int GetEIDCount([In] int UserClassID, [In] int UserID, [In] esriElementType ElementType);

		[return: MarshalAs(UnmanagedType.Interface)]
		IEnumNetEID GetEIDs([In] int UserClassID, [In] int UserID, [In] esriElementType ElementType);

		void QueryIDs([In] int EID, [In] esriElementType ElementType, out int UserClassID, out int UserID, out int UserSubID);
	}
}
