/*
 * Exposes one native analysis call whose selector is a plain 32-bit integer rather than a typed
 * enum, so the compiler checks no range for it.
 */
namespace ESRI.ArcGIS.Geodatabase
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	[ComImport]
	[Guid("60262917-D53F-4E0B-86FF-A916C3FB26BC")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IDatasetAnalyze
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Analyze([In] int tableComponents);
	}
}
