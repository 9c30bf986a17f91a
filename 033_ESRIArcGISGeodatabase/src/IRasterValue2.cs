/*
 * Imports a COM interface extending IRasterValue with five read-write properties holding a storage
 * definition, an envelope, a dataset, a name and a raster, each marshalled as an interface
 * pointer.
 */
namespace ESRI.ArcGIS.Geodatabase
{
	using System.Runtime.InteropServices;
	using ESRI.ArcGIS.Geometry;
	using ESRI.ArcGIS.esriSystem;
	
	[Guid("4F128505-C63B-474B-9167-A92C8A90536A")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[ComImport]
	public interface IRasterValue2 : IRasterValue
	{
		/// <summary>
		/// Each property adds a getter slot and then a setter slot, in declaration order, so
		/// properties must not be reordered.
		/// </summary>
		[DispId(1610678272)]
		IRasterStorageDef RasterStorageDef
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			// [In] passes the interface pointer only into the COM object; the setter hands no
			// changed reference back.
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}
		[DispId(1610678274)]
		IEnvelope Extent
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}
		[DispId(1610678276)]
		IRasterDataset RasterDataset
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}
		/// <summary>
		/// The type is the esriSystem IName, so callers can assign a name object rather than an
		/// opened dataset.
		/// </summary>
		[DispId(1610678278)]
		IName RasterDatasetName
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}
		[DispId(1610678280)]
		IRaster Raster
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}
		new void SetEmptyRasterDataset([In] int nBands, [In] rstPixelType PixelType);
	}
}
