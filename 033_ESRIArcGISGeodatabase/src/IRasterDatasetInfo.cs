/*
 * Imports a COM interface with two read-only properties, a storage definition and a string array,
 * both returned as interface pointers.
 */
namespace ESRI.ArcGIS.Geodatabase
{
	using System.Runtime.InteropServices;
	using ESRI.ArcGIS.esriSystem;
	
	[Guid("681DCDF0-A80B-402F-842A-DE2421B82C2C")]
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IRasterDatasetInfo
	{
		[DispId(1610678272)]
		IRasterStorageDef StorageDef
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		[DispId(1610678273)]
		IStringArray FileList
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
	}
}
