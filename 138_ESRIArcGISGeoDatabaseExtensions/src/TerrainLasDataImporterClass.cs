/*
 * Declares the managed wrapper for the COM coclass whose Guid appears below. Through its members,
 * .NET code adds LAS source files or folders, reads point counts, extents and file-header values,
 * and imports into a feature class. Every member is extern and runtime-implemented, so no logic
 * lives here: each call crosses COM interop to the one native object behind the wrapper. Strings
 * travel as BSTRs, and geometry, array and cancel-tracker arguments travel as COM interface
 * pointers. Most operations appear twice, as a public virtual method and as an explicit interface
 * implementation, and both forms reach the same native object.
 */
namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with the Guid lets `new TerrainLasDataImporterClass()` create the native coclass
    /// by that class ID, and FCanCreate marks it as creatable. ClassInterfaceType.None means no
    /// class interface is generated, so callers use the public methods or one of the listed
    /// interfaces.
    /// </summary>
    [ComImport, Guid("E0879549-CA26-41AB-A9C6-463EC3B1B1CA"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class TerrainLasDataImporterClass : TerrainLasDataImporter, ITerrainDataImporter, ITerrainLasDataImporter, ITerrainLasDataInfo, ITerrainLasDataInfo2
    {
        /// <summary>
        /// Sets the source spatial reference as a separate call, apart from the target reference
        /// that GetDataExtent(ISpatialReference) receives. The argument goes across as a COM
        /// interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetSourceDataSpatialReference([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ISpatialReference pSpatialRef);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetEmpty();
        public virtual extern int MaxShapePointCount
        {
            // MethodImpl can only be applied to methods, so it sits on the getter and not on the
            // property. With no setter, the count can be read but not assigned.
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        /// <summary>
        /// Paired with the read-only MaxShapePointCount property above. Changing the limit goes
        /// through this method rather than a setter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void OverwriteMaxShapePointCount([In] int newCount);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AddFile([In, MarshalAs(UnmanagedType.BStr)] string fileName);
        /// <summary>
        /// The folder path and the extension filter are both marshaled as BSTRs, and the recursion
        /// choice is a separate flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AddFolder([In, MarshalAs(UnmanagedType.BStr)] string folderName, [In, MarshalAs(UnmanagedType.BStr)] string fileExtension, [In] bool bRecursive);
        /// <summary>
        /// This overload takes the spatial reference in which the returned envelope is wanted. The
        /// parameterless GetDataExtent further down is a different overload, and C# picks between
        /// them by argument count.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geometry.IEnvelope GetDataExtent([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ISpatialReference pTargetSpatialReference);
        /// <summary>
        /// Returns a double, while GetNumberOfPointRecords returns an int. Code that needs an
        /// integer count from this method must therefore cast explicitly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern double GetPointCount();
        /// <summary>
        /// The method returns void and hands back the outside-point count only through the out
        /// parameter. Because PreserveSig is not set, a failing HRESULT from the native side
        /// reaches the caller as a .NET exception rather than a return code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Import([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureClass pOutputFeatureClass, [In] double TileSize, [In] double ZFactor, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope pAOI, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel, out int pcOutsidePoints);
        /// <summary>
        /// The explicit ITerrainLasDataImporter members start here and repeat the public ones
        /// above. Calls made through an ITerrainLasDataImporter reference bind to these members,
        /// while calls on the class type bind to the public ones.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ITerrainLasDataImporter.SetSourceDataSpatialReference([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ISpatialReference pSpatialRef);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ITerrainLasDataImporter.SetEmpty();
        extern int ITerrainLasDataImporter.MaxShapePointCount
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ITerrainLasDataImporter.OverwriteMaxShapePointCount([In] int newCount);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ITerrainLasDataImporter.AddFile([In, MarshalAs(UnmanagedType.BStr)] string fileName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ITerrainLasDataImporter.AddFolder([In, MarshalAs(UnmanagedType.BStr)] string folderName, [In, MarshalAs(UnmanagedType.BStr)] string fileExtension, [In] bool bRecursive);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern ESRI.ArcGIS.Geometry.IEnvelope ITerrainLasDataImporter.GetDataExtent([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ISpatialReference pTargetSpatialReference);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern double ITerrainLasDataImporter.GetPointCount();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ITerrainLasDataImporter.Import([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureClass pOutputFeatureClass, [In] double TileSize, [In] double ZFactor, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope pAOI, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel, out int pcOutsidePoints);
        /// <summary>
        /// Pairs a property type with the name of the field meant to receive it. The name is passed
        /// as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AddProperty([In] esriTerrainLasDataPropertyType property, [In, MarshalAs(UnmanagedType.BStr)] string FieldName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AddReturnNumber([In] esriTerrainLasReturnType ReturnNumber);
        /// <summary>
        /// The class codes go across as an ILongArray interface, not as a managed array.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetClassCodes([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ILongArray pCodes);
        /// <summary>
        /// The public members from Init through GetSpatialReference are the implicit matches for
        /// the LAS info interface members. ITerrainLasDataInfo2 has its own explicit copies further
        /// down.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Init([In, MarshalAs(UnmanagedType.BStr)] string lasFileName);
        /// <summary>
        /// The version comes back as two out ints, major and minor, instead of a single return
        /// value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetVersion(out int pMajor, out int pMinor);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetSystemID();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetGeneratingSoftware();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetFlightDateJulian();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetYear();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetPointDataFormat();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetNumberOfPointRecords();
        /// <summary>
        /// Takes the return number as a plain int, unlike AddReturnNumber, which takes the
        /// esriTerrainLasReturnType enum.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetNumberOfPointsByReturn([In] int ReturnNumber);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geometry.IEnvelope GetDataExtent();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geometry.ISpatialReference GetSpatialReference();
        /// <summary>
        /// These are the explicit ITerrainLasDataInfo2 copies of the info members above. Code
        /// holding an ITerrainLasDataInfo2 reference binds here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ITerrainLasDataInfo2.Init([In, MarshalAs(UnmanagedType.BStr)] string lasFileName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ITerrainLasDataInfo2.GetVersion(out int pMajor, out int pMinor);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        extern string ITerrainLasDataInfo2.GetSystemID();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        extern string ITerrainLasDataInfo2.GetGeneratingSoftware();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern int ITerrainLasDataInfo2.GetFlightDateJulian();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern int ITerrainLasDataInfo2.GetYear();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern int ITerrainLasDataInfo2.GetPointDataFormat();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern int ITerrainLasDataInfo2.GetNumberOfPointRecords();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern int ITerrainLasDataInfo2.GetNumberOfPointsByReturn([In] int ReturnNumber);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern ESRI.ArcGIS.Geometry.IEnvelope ITerrainLasDataInfo2.GetDataExtent();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern ESRI.ArcGIS.Geometry.ISpatialReference ITerrainLasDataInfo2.GetSpatialReference();
        /// <summary>
        /// No explicit copy follows, so this public method is the member that any declaring
        /// interface binds to.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetFileSourceID();
        /// <summary>
        /// pCodes has no [In] or [Out], so it is marshaled in by default. The counts come back as
        /// an IDoubleArray and the extents as an IArray, both returned as new references through
        /// out parameters.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetPointInfoByClassCode([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel, [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ILongArray pCodes, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IDoubleArray ppCounts, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IArray ppExtents);
    }
}
