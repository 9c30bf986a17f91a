/*
 * Extends the network collection with indexed access, per-index format numbers, a class-ID limit
 * per format, and a create call that also takes a configuration keyword and a format number. Calls
 * made through this type use this declaration order, not the base interface's: the count and
 * indexer come first, then the lookup and create methods redeclared with new, then the
 * format-related calls.
 */
namespace ESRI.ArcGIS.Geodatabase
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	[ComImport]
	[Guid("A2B19ED3-0FE6-11D4-A0E5-00C04F6BDF0E")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface INetworkCollection2 : INetworkCollection
	{
		[DispId(1610678272)]
		int GeometricNetworkCount
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[IndexerName("GeometricNetwork")]
		[DispId(1610678273)]
		IGeometricNetwork this[[In] int Index]
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		new IGeometricNetwork get_GeometricNetworkByName([In, MarshalAs(UnmanagedType.BStr)] string Name);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		new IGeometricNetwork CreateGeometricNetwork([In, MarshalAs(UnmanagedType.BStr)] string Name, [In] esriNetworkType NetworkType, [In] bool buildNormalizedTables);

		/// <summary>
		/// This is another argument-taking getter, written as a method because the one indexer slot
		/// is already used.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		int get_FormatNumber([In] int Index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		int GetMaxStorableClassID([In] int formatNum);

		/// <summary>
		/// The formatNum parameter is the same int type that get_FormatNumber returns and
		/// GetMaxStorableClassID accepts. Name and ConfigKeyword both cross as BSTRs.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IGeometricNetwork CreateGeometricNetworkEx([In, MarshalAs(UnmanagedType.BStr)] string Name, [In] esriNetworkType NetworkType, [In] bool buildNormalizedTables, [In, MarshalAs(UnmanagedType.BStr)] string ConfigKeyword, [In] int formatNum);
	}
}
