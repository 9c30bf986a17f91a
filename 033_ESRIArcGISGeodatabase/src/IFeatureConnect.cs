/*
 * Declares a COM interface over a feature's connection points. It gives a count, an indexed getter
 * that returns each point as an IFeatureElement, and lookups of a point's name by index and of a
 * point by its name.
 */
namespace ESRI.ArcGIS.Geodatabase
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using ESRI.ArcGIS.esriSystem;
	using ESRI.ArcGIS.Geometry;
	using ESRI.ArcGIS.Display;

	[Guid("A175835A-C4FA-11D1-AEA9-0000F80372B4")]
	[ComImport()]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IFeatureConnect
	{
		[DispId(1610678272)]
		int ConnectionPointCount
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
		}

		/// <summary>
		/// C# callers write obj[i] here, while IndexerName exposes the indexer to other languages
		/// as ConnectionPoint.
		/// </summary>
		[DispId(1610678273)][IndexerName("ConnectionPoint")]
		IFeatureElement this[[In] int connectionPointIndex]
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// This method and the one below are marked SpecialName as parameterized property
		/// accessors, so C# calls them as methods. Names cross as BSTRs.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][SpecialName][return: MarshalAs(UnmanagedType.BStr)]
		string get_ConnectionPointName([In] int connectionPointIndex);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][SpecialName][return: MarshalAs(UnmanagedType.Interface)]
		IFeatureElement get_ConnectionPointByName([In, MarshalAs(UnmanagedType.BStr)] string ConnectionPointName);
	}
}
