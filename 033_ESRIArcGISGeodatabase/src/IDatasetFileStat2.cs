/*
 * Repeats the base statistics with their DispIds, so the vtable layout starts with them, then adds
 * a 64-bit size and two refresh calls.
 */
namespace ESRI.ArcGIS.Geodatabase
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	[ComImport]
	[Guid("F76D8BBB-2384-4419-948E-57FF98C77681")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IDatasetFileStat2 : ESRI.ArcGIS.Geodatabase.IDatasetFileStat
	{
		[DispId(1610678272)]
		[IndexerName("StatTime")]
		int this [[In] ESRI.ArcGIS.Geodatabase.esriDatasetFileStatTimeMode dateMode] {[MethodImpl(MethodImplOptions.InternalCall)] get;}
		[DispId(1610678273)]
		int StatSize {[MethodImpl(MethodImplOptions.InternalCall)] get;}
		[DispId(1610678274)]
		ESRI.ArcGIS.Geodatabase.esriDatasetFileStatAccessMode StatMode {[MethodImpl(MethodImplOptions.InternalCall)] get;}
		/// <summary>
		/// A 3,000,000,000-byte value exceeds int.MaxValue (2,147,483,647), so the int-typed
		/// StatSize cannot hold it while this ulong can.
		/// </summary>
		[DispId(1610743808)]
		ulong StatSize64 {[MethodImpl(MethodImplOptions.InternalCall)] get;}
	
		/// <summary>
		/// Declared after the properties, so its vtable slot follows theirs.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void RefreshStats();
		[MethodImpl(MethodImplOptions.InternalCall)]
		void RefreshTimeStats();
	}
}
