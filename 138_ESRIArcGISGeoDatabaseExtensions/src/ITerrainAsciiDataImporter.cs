/*
 * Declares the COM interface for an importer that takes source files or folders, reports their
 * extent and point count, and writes them into a feature class. It extends ITerrainDataImporter
 * and repeats all nine base members in the base order so that the vtable slots line up. It
 * declares no member beyond the base ones.
 */
namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using ESRI.ArcGIS.esriSystem;
	using ESRI.ArcGIS.Geometry;
	using ESRI.ArcGIS.Geodatabase;

	[ComImport]
	[Guid("8D2D47F1-75BB-4346-B245-4178E9EB9B38")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface ITerrainAsciiDataImporter : ITerrainDataImporter
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		new void SetSourceDataSpatialReference([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ISpatialReference pSpatialRef);
		[MethodImpl(MethodImplOptions.InternalCall)]
		new void SetEmpty();
		[DispId(1610678274)]
		int MaxShapePointCount
		{
			[DispId(1610678274)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OverwriteMaxShapePointCount([In] int newCount);
		[MethodImpl(MethodImplOptions.InternalCall)]
		new void AddFile([In, MarshalAs(UnmanagedType.BStr)] string fileName);
		/// <summary>
		/// The folder name and the extension travel as BSTRs. bRecursive is passed through as a
		/// boolean.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		new void AddFolder([In, MarshalAs(UnmanagedType.BStr)] string folderName, [In, MarshalAs(UnmanagedType.BStr)] string fileExtension, [In] bool bRecursive);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		new ESRI.ArcGIS.Geometry.IEnvelope GetDataExtent([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ISpatialReference pTargetSpatialReference);
		[MethodImpl(MethodImplOptions.InternalCall)]
		new double GetPointCount();
		/// <summary>
		/// pAOI is an envelope and pTrackCancel is the library's progress and cancel object. The
		/// native call fills the integer out parameter, so the caller must supply a variable to
		/// receive it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Import([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureClass pOutputFeatureClass, [In] double TileSize, [In] double ZFactor, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope pAOI, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel, out int pcOutsidePoints);
	}
}
