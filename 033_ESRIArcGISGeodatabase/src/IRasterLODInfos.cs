/*
 * Imports a COM interface giving a level count, mapping a pair of doubles to an int, and returning
 * per-level x and y resolution.
 */
namespace ESRI.ArcGIS.Geodatabase
{
	using System.Runtime.InteropServices;
	
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[Guid("2EE0F992-E4CB-429d-B663-7A12213B0CD1")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[ComImport]
	public interface IRasterLODInfos
	{
		[DispId(1610678272)]
		int NumLevels { get; }
		int Snap([In] double dx, [In] double dy);
		void GetResolution([In] int level, out double XResolution, out double YResolution);
	}
}
