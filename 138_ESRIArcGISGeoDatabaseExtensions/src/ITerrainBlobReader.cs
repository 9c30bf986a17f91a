/*
 * Declares a COM interface for reading typed values from an IMemoryBlobStream. IsKnownBlob takes a
 * blob and returns a bool, and SetBlob takes the blob to read. The data type, the item count and
 * the items by index can then be read.
 */
namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using ESRI.ArcGIS.esriSystem;

	[ComImport]
	[Guid("58CE4421-8073-464B-BF90-2EF70384C82E")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface ITerrainBlobReader
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetEmpty();
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool IsKnownBlob([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IMemoryBlobStream pBlob);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetBlob([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IMemoryBlobStream pBlob);
		[MethodImpl(MethodImplOptions.InternalCall)]
		esriTerrainBlobDataType GetDataType();
		[MethodImpl(MethodImplOptions.InternalCall)]
		int GetItemCount();
		/// <summary>
		/// Each value comes back as a VARIANT marshalled to object, so the caller casts it
		/// according to GetDataType.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetValue([In] int Index);
	}
}
