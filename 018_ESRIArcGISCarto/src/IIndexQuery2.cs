/*
 * Adds set queries to the nearest-feature call: the features within or intersected by a shape, and
 * all nearest ones. As an IUnknown vtable interface, its members must stay in this declared order.
 */
using System.Runtime.CompilerServices;
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Carto
{
	[Guid("3DF5374B-2CEE-11D4-A6A5-0008C7D3AE8D")]
	[ComImport()]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IIndexQuery2
	{
		void NearestFeature([In, MarshalAs(UnmanagedType.Interface)] IGeometry pShape, out int pClosestFeatureFID, out double pDistance);
		/// <summary>
		/// IndexerName exposes this C# indexer as a property named Within, which returns a feature
		/// cursor for the given shape.
		/// </summary>
		[IndexerName("Within")]
		[DispId(1610678273)]
		IFeatureCursor this[[In, MarshalAs(UnmanagedType.Interface)] IGeometry pShape] {[return: MarshalAs(UnmanagedType.Interface)] get;}
		/// <summary>
		/// MarshalAs Struct receives a VARIANT, so the IDs come back as a plain object that the
		/// caller must cast.
		/// </summary>
		void NearestFeatures([In, MarshalAs(UnmanagedType.Interface)] IGeometry pShape, [MarshalAs(UnmanagedType.Struct)] out object pSAIds, out double pDistance);
		void IntersectedFeatures([In, MarshalAs(UnmanagedType.Interface)] IGeometry pShape, [MarshalAs(UnmanagedType.Struct)] out object pSAIds);
		int WithinFeature([In, MarshalAs(UnmanagedType.Interface)] IGeometry pShape);

	}
}
