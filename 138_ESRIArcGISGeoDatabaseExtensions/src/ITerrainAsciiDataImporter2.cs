/*
 * Extends the ASCII importer interface with a FileFormat property that can be read and written.
 * All nine inherited members are repeated with new, in the parent's order, so that FileFormat
 * lands in the slots right after Import in the vtable. Moving or dropping any repeated member
 * would shift FileFormat onto a different native method.
 */
namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using ESRI.ArcGIS.esriSystem;
	using ESRI.ArcGIS.Geometry;
	using ESRI.ArcGIS.Geodatabase;

	[ComImport]
	[Guid("33F2E5C8-8E0E-4FC2-8B7B-D901C6E90ED8")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface ITerrainAsciiDataImporter2 : ITerrainAsciiDataImporter
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		new void SetSourceDataSpatialReference([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ISpatialReference pSpatialRef);
		[MethodImpl(MethodImplOptions.InternalCall)]
		new void SetEmpty();
		[DispId(1610678274)]
		new int MaxShapePointCount
		{
			[DispId(1610678274)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		[MethodImpl(MethodImplOptions.InternalCall)]
		new void OverwriteMaxShapePointCount([In] int newCount);
		[MethodImpl(MethodImplOptions.InternalCall)]
		new void AddFile([In, MarshalAs(UnmanagedType.BStr)] string fileName);
		[MethodImpl(MethodImplOptions.InternalCall)]
		new void AddFolder([In, MarshalAs(UnmanagedType.BStr)] string folderName, [In, MarshalAs(UnmanagedType.BStr)] string fileExtension, [In] bool bRecursive);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		new ESRI.ArcGIS.Geometry.IEnvelope GetDataExtent([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ISpatialReference pTargetSpatialReference);
		[MethodImpl(MethodImplOptions.InternalCall)]
		new double GetPointCount();
		[MethodImpl(MethodImplOptions.InternalCall)]
		new void Import([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureClass pOutputFeatureClass, [In] double TileSize, [In] double ZFactor, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope pAOI, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel, out int pcOutsidePoints);
		/// <summary>
		/// The getter and setter share one DispId, as COM property accessors do, but they take two
		/// consecutive vtable slots. The setter receives its value [In] as an
		/// esriTerrainAsciiDataFormatType enum value.
		/// </summary>
		[DispId(1610743808)]
		esriTerrainAsciiDataFormatType FileFormat
		{
			[DispId(1610743808)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[param: In]
			[DispId(1610743808)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}
	}
}
