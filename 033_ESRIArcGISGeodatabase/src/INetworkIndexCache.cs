/*
 * Manages an ID cache that can be filled by a single EID, by a run of GUIDs for a user class, or
 * by a whole user class. It also exposes statistics as a BSTR string, with a separate call to
 * reset them.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
	[Guid("a179aeff-7c48-4748-ab5d-a159a79f286a")]
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface INetworkIndexCache
	{
		void ClearIDCache();
		void AddEIDToIDCache([In] long EID, [In] esriElementType ElementType);
		/// <summary>
		/// IDs is passed by ref, so the native side receives a pointer to that Guid, with Count
		/// passed alongside.
		/// </summary>
		void AddIDsToIDCacheGUID([In] int UserClassID, [In] int Count, [In] ref System.Guid IDs);
		void AddIDsToIDCacheByUserClassID([In] int UserClassID);
		void ResetStatistics();
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetStatistics();
	}
}
