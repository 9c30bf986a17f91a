/*
 * Declares a COM interface that sets a pair of resolution bounds on a terrain data source and
 * reads them back. The query returns both bounds through out parameters.
 */
namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	[ComImport]
	[Guid("4D228018-1EC1-4FCC-9646-9C6A67F9EF3C")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface ITerrainDataSource
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetResolutionBounds([In] double lowerBound, [In] double upperBound);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void QueryResolutionBounds(out double pLowerBound, out double pUpperBound);
	}
}
