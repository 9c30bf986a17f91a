using System;
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.DataSourcesRaster
{
	/// <summary>
	/// Interface supporting IFormosatXform implementation
	/// </summary>
	[Guid("3D66C2C5-FF27-40F0-AAF6-FAF18BC07BD5")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IFormosat2Xform : ESRI.ArcGIS.Geodatabase.IGeodataXform
	{
		
		#region Methods
		/// <summary>
		/// Transform points (+ direction -> forward transform (raster to map), ortherwise inverse)
		/// </summary>
		/// <param name="Direction">[in] [ref] ESRI.ArcGIS.Geometry.esriTransformDirection</param>
		/// <param name="npoints">[in] Points to be transformed</param>
		/// <param name="points">[in] [out] [ref] [ESRI.ArcGIS.esriSystem.WKSPoint</param>
        void Transform([In()] ESRI.ArcGIS.Geometry.esriTransformDirection Direction, [In()] int npoints, [In()] [Out()] [ComAliasName("esriSystem.WKSPoint")] ref ESRI.ArcGIS.esriSystem.WKSPoint points);
		
		/// <summary>
		/// Transform cellsize
		/// </summary>
		/// <param name="Direction">[in] [ref] Direction -> ESRI.ArcGIS.Geometry.esriTransformDirection</param>
		/// <param name="dx">[in] [out] [ref] Input cellsize -> x size</param>
		/// <param name="dy">[in] [out] [ref] Input cellsize -> y size</param>
		/// <param name="AreaOfInterest">[in] [ref] ESRI.ArcGIS.Geometry.IEnvelope  -> Area of interest</param>
        void TransformCellsize([In()] ESRI.ArcGIS.Geometry.esriTransformDirection Direction, [In()] [Out()] ref double dx, [In()] [Out()] ref double dy, [In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope AreaOfInterest);
		
		/// <summary>
		/// Transform extent
		/// </summary>
		/// <param name="Direction">[in] ESRI.ArcGIS.Geometry.esriTransformDirection</param>
		/// <param name="Extent">[in] [out] ESRI.ArcGIS.Geometry.IEnvelope  -> Input extent</param>
        void TransformExtent([In()] ESRI.ArcGIS.Geometry.esriTransformDirection Direction, [In()] [Out()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope Extent);
		
		/// <summary>
		/// Transform points
		/// </summary>
		/// <param name="Direction">[in] ESRI.ArcGIS.Geometry.esriTransformDirection</param>
		/// <param name="points">[in] [out] ESRI.ArcGIS.Geometry.IPointCollection -> Input points</param>
        void TransformPoints([In()] ESRI.ArcGIS.Geometry.esriTransformDirection Direction, [In()] [Out()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPointCollection points);
		#endregion
		
		#region Properties
		/// <summary>
		/// Raster SpatialReference
		/// </summary>
		new ESRI.ArcGIS.Geometry.ISpatialReference SpatialReference{
			// Members redeclared from IGeodataXform keep their base DispIds and slot order, after
			// the four transform methods declared above.
			[DispId(1610678272)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[DispId(1610678272)]
			[param: In()]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}
		
		/// <summary>
		/// Collection of geometry objects that represent the domains of the GeodataXform
		/// </summary>
		new ESRI.ArcGIS.Geometry.IGeometryCollection Domains{
			// Domains has only a getter, so callers cannot assign a new collection.
			[DispId(1610678274)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		
		/// <summary>
		/// Is this the identity transformation?
		/// </summary>
		new bool IsIdentity{
			// IsIdentity is read-only.
			[DispId(1610678275)]
			get;
		}
		#endregion
	}
}
