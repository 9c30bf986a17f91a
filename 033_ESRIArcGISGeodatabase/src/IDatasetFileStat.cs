/*
 * Exposes read-only file statistics fetched from native code: a time value chosen by mode, a size,
 * and an access mode.
 */
namespace ESRI.ArcGIS.Geodatabase
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	[ComImport]
	[Guid("52D4A757-DF71-47E0-AAB8-EE302EB7ACAB")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IDatasetFileStat
	{
		/// <summary>
		/// IndexerName gives this C# indexer the metadata name StatTime, so other languages see a
		/// named property taking the time mode.
		/// </summary>
		[DispId(1610678272)]
	
		[IndexerName("StatTime")]
		int this [[In] ESRI.ArcGIS.Geodatabase.esriDatasetFileStatTimeMode dateMode] {[MethodImpl(MethodImplOptions.InternalCall)] get;}
		[DispId(1610678273)]
		int StatSize {[MethodImpl(MethodImplOptions.InternalCall)] get;}
		[DispId(1610678274)]
		ESRI.ArcGIS.Geodatabase.esriDatasetFileStatAccessMode StatMode {[MethodImpl(MethodImplOptions.InternalCall)] get;}
	}
}
