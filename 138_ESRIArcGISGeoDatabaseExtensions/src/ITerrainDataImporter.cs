/*
 * Declares the base COM interface for importing source data into a feature class. Its members set
 * the source spatial reference, clear state, read or override a maximum shape point count, add
 * files or folders, report extent and point count, and run Import. Derived interfaces such as
 * ITerrainAsciiDataImporter repeat these members in this order. Reordering them here would leave
 * the derived declarations out of step with the base vtable layout.
 */
namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using ESRI.ArcGIS.esriSystem;
	using ESRI.ArcGIS.Geometry;
	using ESRI.ArcGIS.Geodatabase;

	[ComImport]
	[Guid("36B3F42A-ABE0-440E-A266-8B8592C74C82")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface ITerrainDataImporter
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetSourceDataSpatialReference([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ISpatialReference pSpatialRef);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetEmpty();
		/// <summary>
		/// Unlike its copies in the derived interfaces, this property has no DispId. On an IUnknown
		/// interface the call still goes by vtable slot.
		/// </summary>
		int MaxShapePointCount
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OverwriteMaxShapePointCount([In] int newCount);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void AddFile([In, MarshalAs(UnmanagedType.BStr)] string fileName);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void AddFolder([In, MarshalAs(UnmanagedType.BStr)] string folderName, [In, MarshalAs(UnmanagedType.BStr)] string fileExtension, [In] bool bRecursive);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ESRI.ArcGIS.Geometry.IEnvelope GetDataExtent([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ISpatialReference pTargetSpatialReference);
		/// <summary>
		/// The count is returned as a double, not an int, so it is not held to the int range.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		double GetPointCount();
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Import([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureClass pOutputFeatureClass, [In] double TileSize, [In] double ZFactor, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope pAOI, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel, out int pcOutsidePoints);
	}
}
