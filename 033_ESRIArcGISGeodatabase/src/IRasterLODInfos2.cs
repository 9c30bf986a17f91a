/*
 * Extends IRasterLODInfos with Snap2, which adds an esriRasterResamplingHint argument to the two
 * Snap inputs.
 */
namespace ESRI.ArcGIS.Geodatabase
{
	using System.Runtime.InteropServices;

	[Guid("85BC9BC4-A306-45CF-A2EF-2C9603D7B13D")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[ComImport]
	public interface IRasterLODInfos2 : IRasterLODInfos
	{
		/// <summary>
		/// Inherited members are redeclared with new ahead of Snap2 so the vtable lines up, and
		/// Snap2 must stay last.
		/// </summary>
		[DispId(1610678272)]
		new int NumLevels { get; }
		new int Snap([In] double dx, [In] double dy);
		new void GetResolution([In] int level, out double XResolution, out double YResolution);
		int Snap2([In] double dx, [In] double dy, [In] esriRasterResamplingHint hint);
	}
}
