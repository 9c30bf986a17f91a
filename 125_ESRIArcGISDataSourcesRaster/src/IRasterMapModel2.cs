/*
 * Declares a COM interop interface through which .NET code reads and writes a raster map model's
 * georeferencing settings. These are the angular and linear units, spheroid, datum, transform,
 * extent and projection, each exposed as a bindable get/set property. Convert2SR builds a spatial
 * reference from these settings using a supplied environment factory, and Set2SR takes an existing
 * spatial reference as input.
 */
namespace ESRI.ArcGIS.DataSourcesRaster
{
   using System.Runtime.InteropServices;

/// <summary>
/// With ComImport and an IUnknown-based layout, calls bind to native slots in declaration order, so
/// reordering or inserting members would send calls to the wrong method.
/// </summary>
[ComImport]
[Guid("07EB211B-5D3D-40D7-8C5A-62F6F582550C")]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
[TypeLibType(TypeLibTypeFlags.FOleAutomation|TypeLibTypeFlags.FRestricted)]
public interface IRasterMapModel2{
	#region Methods

	[DispId(1)]
	ESRI.ArcGIS.Geometry.esriSRUnitType AngularUnit
	{
		[TypeLibFunc(TypeLibFuncFlags.FBindable)]
		get;
		[TypeLibFunc(TypeLibFuncFlags.FBindable)]
		[param : In]
		set;
	}

	[DispId(2)]
	ESRI.ArcGIS.Geometry.esriSRUnitType LinearUnit
	{
		[TypeLibFunc(TypeLibFuncFlags.FBindable)]
		get;
		[TypeLibFunc(TypeLibFuncFlags.FBindable)]
		[param : In]
		set;
	}

	[DispId(3)]
	ESRI.ArcGIS.Geometry.ISpheroid Spheroid
	{
		[TypeLibFunc(TypeLibFuncFlags.FBindable)]
		[return : MarshalAs(UnmanagedType.Interface)]
		get;
		[TypeLibFunc(TypeLibFuncFlags.FBindable)]
		[param : MarshalAs(UnmanagedType.Interface)]
		[param : In]
		set;
	}

	[DispId(4)]
	ESRI.ArcGIS.Geometry.IDatum Datum
	{
		[TypeLibFunc(TypeLibFuncFlags.FBindable)]
		[return : MarshalAs(UnmanagedType.Interface)]
		get;
		[TypeLibFunc(TypeLibFuncFlags.FBindable)]
		[param : MarshalAs(UnmanagedType.Interface)]
		[param : In]
		set;
	}

	[DispId(5)]
	IXForm XForm
	{
		[TypeLibFunc(TypeLibFuncFlags.FBindable)]
		[return : MarshalAs(UnmanagedType.Interface)]
		get;
		[TypeLibFunc(TypeLibFuncFlags.FBindable)]
		[param : MarshalAs(UnmanagedType.Interface)]
		[param : In]
		set;
	}

	[DispId(6)]
	IRect Extent
	{
		[TypeLibFunc(TypeLibFuncFlags.FBindable)]
		[return : MarshalAs(UnmanagedType.Interface)]
		get;
		[TypeLibFunc(TypeLibFuncFlags.FBindable)]
		[param : MarshalAs(UnmanagedType.Interface)]
		[param : In]
		set;
	}

	[DispId(7)]
	IGeodeticProjection Projection
	{
		[TypeLibFunc(TypeLibFuncFlags.FBindable)]
		[return : MarshalAs(UnmanagedType.Interface)]
		get;
		[TypeLibFunc(TypeLibFuncFlags.FBindable)]
		[param : MarshalAs(UnmanagedType.Interface)]
		[param : In]
		set;
	}

	[return : MarshalAs(UnmanagedType.Interface)]
	ESRI.ArcGIS.Geometry.ISpatialReference Convert2SR([MarshalAs(UnmanagedType.Interface)] [In] ESRI.ArcGIS.Geometry.SpatialReferenceEnvironment factory);

	void Set2SR([MarshalAs(UnmanagedType.Interface)] [In] ESRI.ArcGIS.Geometry.ISpatialReference pSR);

	/// <summary>
	/// The dispatch id is passed as a plain int, while the properties above carry ids 1 to 8.
	/// </summary>
	void Touch([In] int disp_id);

	[DispId(8)]
	string Description
	{
		[TypeLibFunc(TypeLibFuncFlags.FBindable)]
		[return : MarshalAs(UnmanagedType.BStr)]
		get;
	}

	#endregion
}
}
