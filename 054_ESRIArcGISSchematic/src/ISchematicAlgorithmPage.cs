/*
 * Declares a dual, dispatchable COM interface with one read-only indexed boolean property that
 * takes an algorithm as its key.
 */
#pragma warning disable 1591

namespace ESRI.ArcGIS.Schematic
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	using ESRI.ArcGIS.esriSystem;

	[Guid("BF71F257-8C2C-43D9-B7C1-FA7D5DEB7D89")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface ISchematicAlgorithmPage
	{
		/// <summary>
		/// IndexerName gives the indexer the metadata name CanEdit instead of the default Item.
		/// </summary>
		[IndexerName("CanEdit")]
		[DispId(1)]
		bool this[[In, MarshalAs(UnmanagedType.Interface)] ISchematicAlgorithm Algorithm]
		{
			[DispId(1)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
	}
}
