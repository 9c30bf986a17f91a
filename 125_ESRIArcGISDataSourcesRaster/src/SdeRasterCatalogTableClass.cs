/*
 * Declares an extern COM binding for a creatable coclass that exposes catalog rows through an
 * index-based API and also acts as a geo dataset. Every member forwards to the native object
 * identified by the Guid. The spatial reference and extent are reachable both as public get_
 * methods and as explicit IGeoDataset properties.
 */
namespace ESRI.ArcGIS.DataSourcesRaster
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using ESRI.ArcGIS.esriSystem;
	using ESRI.ArcGIS.Geodatabase;
	using ESRI.ArcGIS.Display;
	using ESRI.ArcGIS.Geometry;

	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("28EEFDC0-074B-11D4-8D75-00C04F5B87B2")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport()]
	public class SdeRasterCatalogTableClass : 
		SdeRasterCatalogTable, IRasterCatalogTable, IGeoDataset
	{
		virtual public extern void Update();
		/// <summary>
		/// The same idx value is passed separately to get_RasterName, get_RasterDataset and
		/// get_OID; each call is an independent trip to the native object.
		/// </summary>
		[SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		virtual public extern string get_RasterName([In] int idx);
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		virtual public extern IRasterDataset get_RasterDataset([In] int idx);
		/// <summary>
		/// All four integers come back through out parameters, in the order xmin, ymin, xmax, ymax
		/// as the names give them.
		/// </summary>
		virtual public extern void FieldBoundsLocation(out int pLocXmin, out int pLocYmin, out int pLocXmax, out int pLocYMax);
		[SpecialName]
		virtual public extern int get_OID([In] int idx);
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		virtual public extern ISpatialReference get_SpatialReference();
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		virtual public extern IEnvelope get_Extent();

		// IGeoDataset members, as the interface declares them.
		extern ESRI.ArcGIS.Geometry.ISpatialReference IGeoDataset.SpatialReference { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
		/// <summary>
		/// Unlike the public get_Extent, this property is reached only through an IGeoDataset
		/// reference.
		/// </summary>
		extern ESRI.ArcGIS.Geometry.IEnvelope IGeoDataset.Extent { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
	}
}
