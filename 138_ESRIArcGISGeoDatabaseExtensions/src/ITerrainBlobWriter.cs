/*
 * Declares a COM interface that builds a blob. BeginAddingValue takes an esriTerrainBlobDataType,
 * AddValue passes each value as a VARIANT, and GetItemCount reports how many items are held.
 * EndAddingValue returns an IMemoryBlobStream, the same type that ITerrainBlobReader.SetBlob
 * accepts.
 */
namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using ESRI.ArcGIS.esriSystem;

	[ComImport]
	[Guid("6ED22878-8391-4EE1-999F-A9B6BE197BD9")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface ITerrainBlobWriter
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void BeginAddingValue([In] esriTerrainBlobDataType Type);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void AddValue([In, MarshalAs(UnmanagedType.Struct)] object Value);
		[MethodImpl(MethodImplOptions.InternalCall)]
		int GetItemCount();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ESRI.ArcGIS.esriSystem.IMemoryBlobStream EndAddingValue();
	}
}
