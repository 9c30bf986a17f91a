/*
 * Declares the COM interface that managed code uses to call an image service: exporting or
 * fetching images, querying catalog items with a filter, downloading, identifying and measuring at
 * geometries, reading per-raster data by integer RID, and adding, updating or deleting items. No
 * managed logic runs here, because every call goes straight to the COM object. Results from some
 * calls feed others: GetCatalogItemIDs returns the IFIDSet type that Download, Update and Delete
 * take, and Download's results hold IImageServerDownloadResult values that GetFile accepts.
 */
namespace ESRI.ArcGIS.Carto
{
	using System.Runtime.InteropServices;

	/// <summary>
	/// The runtime binds to the native object by this IID and calls members by vtable slot in
	/// declaration order, so inserting, removing or reordering any member shifts every later slot
	/// onto the wrong native method.
	/// </summary>
	[Guid("10A6F247-A053-4BB1-AAF3-503EF365E10E")]
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IImageServer
	{
		// Methods:
		byte[] GetImage([In, MarshalAs(UnmanagedType.Interface)] IGeoImageDescription pImageDescription);
		/// <summary>
		/// MarshalAs Interface on a return wraps the returned COM pointer in a runtime callable
		/// wrapper, so the caller receives a managed object that releases its reference when
		/// collected or released.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		IImageResult ExportImage([In, MarshalAs(UnmanagedType.Interface)] IGeoImageDescription pImageDescription, [In, MarshalAs(UnmanagedType.Interface)] IImageType pImageType);
		/// <summary>
		/// The BSTR result is converted to a managed string, and the native buffer is freed by the
		/// marshaller; the FRestricted flag marks this entry as restricted in the type library.
		/// </summary>
		[return: MarshalAs(UnmanagedType.BStr)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		string ExecuteAISRequest([In, MarshalAs(UnmanagedType.Interface)] IAISRequest pRequest);
		/// <summary>
		/// GetCatalogItemCount, GetCatalogItemIDs and GetCatalogItems take the same IQueryFilter
		/// type, so one filter can count, list IDs, or fetch records for the same selection.
		/// </summary>
		int GetCatalogItemCount([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IQueryFilter pFilter);
		[return: MarshalAs(UnmanagedType.Interface)]
		ESRI.ArcGIS.Geodatabase.IFIDSet GetCatalogItemIDs([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IQueryFilter pFilter);
		[return: MarshalAs(UnmanagedType.Interface)]
		ESRI.ArcGIS.Geodatabase.IRecordSet GetCatalogItems([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IQueryFilter pFilter);
		[return: MarshalAs(UnmanagedType.Interface)]
		IImageServerDownloadResults Download([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFIDSet pFIDs, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry pGeometry, [In, MarshalAs(UnmanagedType.BStr)] string Format);
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetFile([In, MarshalAs(UnmanagedType.Interface)] IImageServerDownloadResult pFile);
		[return: MarshalAs(UnmanagedType.Interface)]
		IImageServerIdentifyResult Identify([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry pLocation, [In, MarshalAs(UnmanagedType.Interface)] IMosaicRule pMosaicRule, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint pCellsize);
		/// <summary>
		/// GetRasterInfo and the RID-based calls after it identify a single raster only by the
		/// integer RID passed by value.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		ESRI.ArcGIS.DataSourcesRaster.IRasterInfo GetRasterInfo([In] int RID);
		/// <summary>
		/// The byte[] result has no MarshalAs, so it uses default COM array marshalling (a
		/// SAFEARRAY of bytes) and arrives as a fresh managed array.
		/// </summary>
		byte[] GetPixelBlock([In] int RID, [In] int tx, [In] int ty, [In] int Level);
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetRasterMetadata([In] int RID);
		[return: MarshalAs(UnmanagedType.Interface)]
		IImageResult GetThumbnail([In] int RID);
		[return: MarshalAs(UnmanagedType.Interface)]
		IImageServiceInfo GenerateServiceInfo([In, MarshalAs(UnmanagedType.Interface)] IRenderingRule pRenderingRule);
		[return: MarshalAs(UnmanagedType.Interface)]
		ESRI.ArcGIS.DataSourcesRaster.IRasterInfos GetNativeRasterInfo([In] int RID);
		/// <summary>
		/// The native variant takes an extra int IID before the same tile coordinates and Level
		/// that GetPixelBlock uses.
		/// </summary>
		byte[] GetNativePixelBlock([In] int RID, [In] int IID, [In] int tx, [In] int ty, [In] int Level);
		/// <summary>
		/// Add, Update and Delete all report through IImageServerEditResults; Update pairs an RID
		/// set with item descriptions, while Delete needs only the RIDs.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		IImageServerEditResults Add([In, MarshalAs(UnmanagedType.Interface)] IRasterItemDescriptions pItemDescriptions);
		[return: MarshalAs(UnmanagedType.Interface)]
		IImageServerEditResults Update([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFIDSet pRIDs, [In, MarshalAs(UnmanagedType.Interface)] IRasterItemDescriptions pItemDescriptions);
		[return: MarshalAs(UnmanagedType.Interface)]
		IImageServerEditResults Delete([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFIDSet pRIDs);
		/// <summary>
		/// The esriMensurationOperation value is passed by value as its underlying integer.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		IImageServerMeasureResult Measure([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry pFrom, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry pTo, [In, MarshalAs(UnmanagedType.Interface)] IMosaicRule pMosaicRule, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint pCellsize, [In] esriMensurationOperation operation);
		[return: MarshalAs(UnmanagedType.Interface)]
		ESRI.ArcGIS.DataSourcesRaster.IRasterHistograms ComputeHistograms([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry pGeometry, [In, MarshalAs(UnmanagedType.Interface)] IMosaicRule pMosaicRule, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint pCellsize, [In, MarshalAs(UnmanagedType.Interface)] IRenderingRule pRenderingRule);
		[return: MarshalAs(UnmanagedType.Interface)]
		ESRI.ArcGIS.esriSystem.IPropertySet GetRasterKeyProperties([In] int RID);
		/// <summary>
		/// IdentifyAll returns the collection type whose entries are the IImageServerIdentifyResult
		/// values that Identify returns one at a time; options goes across as a BSTR.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		IImageServerIdentifyResults IdentifyAll([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry pLocations, [In, MarshalAs(UnmanagedType.Interface)] IMosaicRule pMosaicRule, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint pCellsize, [In, MarshalAs(UnmanagedType.Interface)] IRenderingRule pRenderingRule, [In, MarshalAs(UnmanagedType.BStr)] string options);
		[return: MarshalAs(UnmanagedType.Interface)]
		ESRI.ArcGIS.Geometry.ISpatialReference GetImageCoordinateSystem([In] int RID);
		[return: MarshalAs(UnmanagedType.Interface)]
		ESRI.ArcGIS.esriSystem.IPropertySet GetSensorProperties([In] int RID);
		[return: MarshalAs(UnmanagedType.Interface)]
		ESRI.ArcGIS.esriSystem.IPropertySet GetKeyProperties([In, MarshalAs(UnmanagedType.Interface)] IRenderingRule pRenderingRule);
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetImageSupportData([In] int RID);
	}

}
