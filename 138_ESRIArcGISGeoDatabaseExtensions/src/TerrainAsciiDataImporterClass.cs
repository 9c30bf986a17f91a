/*
 * Wraps a COM importer that reads ASCII terrain source files into a geodatabase feature class,
 * with every member forwarded to the COM object. Input comes in as a source spatial reference plus
 * files or folders of files. Before importing, the collected data can be queried for its extent in
 * a chosen spatial reference and for its point count. Import writes to the given feature class
 * using a tile size, a Z factor, an area-of-interest envelope and a cancel tracker, and hands back
 * an int count. ITerrainDataImporter has no explicit members here, so its members bind to the
 * public ones. The two ASCII interfaces are bound explicitly, and only the second one adds
 * FileFormat.
 */
namespace ESRI.ArcGIS.GeoDatabaseExtensions {
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System;

    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("EEB6B206-C144-496C-88D2-B6E2DA4D37E7")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class TerrainAsciiDataImporterClass : TerrainAsciiDataImporter, ITerrainDataImporter, ITerrainAsciiDataImporter, ITerrainAsciiDataImporter2 {

        /// <summary>
        /// The spatial reference is passed as a COM interface, so the importer receives the
        /// caller's object rather than a copy.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetSourceDataSpatialReference([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ISpatialReference pSpatialRef);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetEmpty();

        /// <summary>
        /// The property has only a getter, so it is read-only on the class. The only shown way to
        /// change the value is OverwriteMaxShapePointCount.
        /// </summary>
        public virtual extern int MaxShapePointCount {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OverwriteMaxShapePointCount([In] int newCount);

        /// <summary>
        /// The path is marshaled as a BSTR. Whether the file exists is checked, if at all, on the
        /// COM side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddFile([In, MarshalAs(UnmanagedType.BStr)] string fileName);

        /// <summary>
        /// fileExtension selects which files in the folder are taken, and bRecursive controls
        /// whether subfolders are searched too.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddFolder([In, MarshalAs(UnmanagedType.BStr)] string folderName, [In, MarshalAs(UnmanagedType.BStr)] string fileExtension, [In] bool bRecursive);

        /// <summary>
        /// The envelope is returned in the target spatial reference passed in, not necessarily in
        /// the source one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geometry.IEnvelope GetDataExtent([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ISpatialReference pTargetSpatialReference);

        /// <summary>
        /// The count comes back as a double, so totals beyond the 32-bit int range can still be
        /// returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double GetPointCount();

        /// <summary>
        /// pcOutsidePoints is an out int filled by the COM call. The caller reads it once Import
        /// returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Import([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureClass pOutputFeatureClass, [In] double TileSize, [In] double ZFactor, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope pAOI, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel, out int pcOutsidePoints);

        /// <summary>
        /// A reference typed as ITerrainAsciiDataImporter calls these explicit members rather than
        /// the public virtual ones. Each signature must match the interface exactly, or the member
        /// binds to the wrong slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ITerrainAsciiDataImporter.SetSourceDataSpatialReference([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ISpatialReference pSpatialRef);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ITerrainAsciiDataImporter.SetEmpty();

        extern int ITerrainAsciiDataImporter.MaxShapePointCount {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ITerrainAsciiDataImporter.OverwriteMaxShapePointCount([In] int newCount);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ITerrainAsciiDataImporter.AddFile([In, MarshalAs(UnmanagedType.BStr)] string fileName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ITerrainAsciiDataImporter.AddFolder([In, MarshalAs(UnmanagedType.BStr)] string folderName, [In, MarshalAs(UnmanagedType.BStr)] string fileExtension, [In] bool bRecursive);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern ESRI.ArcGIS.Geometry.IEnvelope ITerrainAsciiDataImporter.GetDataExtent([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ISpatialReference pTargetSpatialReference);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern double ITerrainAsciiDataImporter.GetPointCount();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ITerrainAsciiDataImporter.Import([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureClass pOutputFeatureClass, [In] double TileSize, [In] double ZFactor, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope pAOI, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel, out int pcOutsidePoints);

        /// <summary>
        /// The same member set is bound again for ITerrainAsciiDataImporter2, because a type must
        /// supply each interface's slots separately.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ITerrainAsciiDataImporter2.SetSourceDataSpatialReference([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ISpatialReference pSpatialRef);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ITerrainAsciiDataImporter2.SetEmpty();

        extern int ITerrainAsciiDataImporter2.MaxShapePointCount {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ITerrainAsciiDataImporter2.OverwriteMaxShapePointCount([In] int newCount);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ITerrainAsciiDataImporter2.AddFile([In, MarshalAs(UnmanagedType.BStr)] string fileName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ITerrainAsciiDataImporter2.AddFolder([In, MarshalAs(UnmanagedType.BStr)] string folderName, [In, MarshalAs(UnmanagedType.BStr)] string fileExtension, [In] bool bRecursive);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern ESRI.ArcGIS.Geometry.IEnvelope ITerrainAsciiDataImporter2.GetDataExtent([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ISpatialReference pTargetSpatialReference);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern double ITerrainAsciiDataImporter2.GetPointCount();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ITerrainAsciiDataImporter2.Import([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureClass pOutputFeatureClass, [In] double TileSize, [In] double ZFactor, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope pAOI, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel, out int pcOutsidePoints);

        /// <summary>
        /// FileFormat exists only on ITerrainAsciiDataImporter2, so reading or setting the ASCII
        /// format needs a reference cast to that interface.
        /// </summary>
        extern esriTerrainAsciiDataFormatType ITerrainAsciiDataImporter2.FileFormat {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
    }
}
