/*
 * Declares a COM cursor over terrain blocks. Next reads each block as a row and column range, and
 * NextAsTin reads it as an ITin with its envelope. Reset is declared with no arguments.
 */
namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using ESRI.ArcGIS.esriSystem;
	using ESRI.ArcGIS.Geometry;
	using ESRI.ArcGIS.Geodatabase;

	[ComImport]
	[Guid("3F4FE9AD-471B-4D67-8F8F-930A23A60305")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface ITerrainBlockCursor
	{
		/// <summary>
		/// The end of the sequence is reported through pbIsEnd rather than by a return value, so
		/// loops should test that flag after each call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Next(out int pRowBegin, out int pRowEnd, out int pColBegin, out int pColEnd, out bool pbIsEnd);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void NextAsTin([MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Geodatabase.ITin ppTin, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Geometry.IEnvelope ppExtent);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Reset();
	}
}
