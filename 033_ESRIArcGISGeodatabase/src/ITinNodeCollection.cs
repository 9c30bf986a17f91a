/*
 * Declares a COM interface for indexed access to the nodes of a tin. NodeCount reports how many
 * there are, and each per-index method returns a node, its point, its Z or tag value, or its
 * Voronoi region. Get methods return new objects, Query methods write into an object the caller
 * passes, and the WKSPointZ form returns a struct. ConvertToVoronoiRegions works on many nodes at
 * once and writes its output to a feature class.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Geodatabase
{
	[ComImport]
	[Guid("9A2A4B72-11CF-11D2-A556-0000F8774F0F")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ITinNodeCollection
	{
		[DispId(1610678272)]
		int NodeCount{ [DispId(1610678272)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ITinNode GetNode([In] int Index);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void QueryNode([In] int Index, [MarshalAs(UnmanagedType.Interface)] ITinNode pNode);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void QueryNodeAsPoint([In] int Index, [MarshalAs(UnmanagedType.Interface)] IPoint pPoint);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void QueryNodeAsWKSPointZ([In] int Index, [ComAliasName("esriSystem.WKSPointZ")] out WKSPointZ pPoint);
		/// <summary>
		/// FHidden hides this member in type library browsers. Unlike GetVoronoiRegion below, it
		/// takes no clipping polygon.
		/// </summary>
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IPolygon GetVoronoiRegionNoClip([In] int nodeIndex);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IPolygon GetVoronoiRegion([In] int nodeIndex, [In] [MarshalAs(UnmanagedType.Interface)] IPolygon pClippingPolygon);
		/// <summary>
		/// This writes the regions into the given feature class and returns nothing. The filter,
		/// the clipping polygon and the two field names are passed through to the native code
		/// unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ConvertToVoronoiRegions([MarshalAs(UnmanagedType.Interface)] IFeatureClass pFeatureClass, [In] [MarshalAs(UnmanagedType.Interface)] ITinFilter pFilter, [In] [MarshalAs(UnmanagedType.Interface)] IPolygon pClippingPolygon, [In] [MarshalAs(UnmanagedType.BStr)] string indexFieldName, [In] [MarshalAs(UnmanagedType.BStr)] string tagFieldName);
		[MethodImpl(MethodImplOptions.InternalCall)]
		double GetNodeZ([In] int Index);
		[MethodImpl(MethodImplOptions.InternalCall)]
		int GetNodeTagValue([In] int Index);
		/// <summary>
		/// This is a read-only flag. GetNodeTagValue is declared whether or not it is set, so
		/// callers can check this first.
		/// </summary>
		[DispId(1610678282)]
		bool HasNodeTagValues{ [DispId(1610678282)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
	}
}
