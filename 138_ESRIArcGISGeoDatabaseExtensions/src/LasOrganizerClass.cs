/*
 * Wraps a native COM object for LAS point-cloud file operations. None of its members has a managed
 * body: each extern member marked InternalCall is sent by the runtime to the COM object created
 * from the class GUID. Convert, Merge, Tile, Optimize and RestoreToLas each take an ILasDataset
 * and an ILongArray of files and name an output folder or file. SetEmpty, SetTempFilePath,
 * SetTargetVersionAndFormat and the set-only properties return nothing, so they can only push
 * values into that shared native object. ILasConvert, ILasMerge, ILasTile and ILasOptimize each
 * declare these setters again, so each interface has its own explicit, separately dispatched
 * implementation.
 */
namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with a Guid means `new LasOrganizerClass()` creates the COM object by that class
    /// ID. FCanCreate marks the class as creatable. ClassInterfaceType.None generates no class
    /// interface, so calls go through the listed interfaces or the public members.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), Guid("46625A25-7DBF-48E2-9E8A-85CA00023538"), ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class LasOrganizerClass : LasOrganizer, ILasOrganize, ILasConvert, ILasMerge, ILasTile, ILasOptimize
    {
        /// <summary>
        /// The public virtual members are what a LasOrganizerClass reference reaches. A call
        /// through ILasConvert, ILasMerge, ILasTile or ILasOptimize goes to the matching explicit
        /// implementation instead, which is a different interface slot on the native object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetEmpty();
        /// <summary>
        /// The string is marshaled as a COM BSTR for the length of the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetTempFilePath([In, MarshalAs(UnmanagedType.BStr)] string path);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetTargetVersionAndFormat([In] int major, [In] int minor, [In] int pointFormat);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ILasConvert.SetEmpty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ILasConvert.SetTempFilePath([In, MarshalAs(UnmanagedType.BStr)] string path);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ILasConvert.SetTargetVersionAndFormat([In] int major, [In] int minor, [In] int pointFormat);
        /// <summary>
        /// These properties are set-only: a value written here cannot be read back through this
        /// wrapper.
        /// </summary>
        extern int ILasConvert.CodeForWithheldPoints { [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// The cancel tracker crosses as a COM interface pointer, so the native object gets a
        /// reference to the caller's object, not a copy of its state.
        /// </summary>
        extern ESRI.ArcGIS.esriSystem.ITrackCancel ILasConvert.TrackCancel { [param: In, MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern bool ILasConvert.OverwriteOutput { [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern bool ILasConvert.DropVLRs { [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern bool ILasConvert.DropExtraBytes { [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern bool ILasConvert.Rearrange { [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern bool ILasConvert.AsZlas { [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern bool ILasConvert.ComputeStatistics { [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// No return value and no PreserveSig, so a failing HRESULT from the native call surfaces
        /// as a managed exception rather than a status code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Convert([In, MarshalAs(UnmanagedType.Interface)] ILasDataset pDataset, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ILongArray pFiles, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ISpatialReference pOutputSpatialRef, [In, MarshalAs(UnmanagedType.BStr)] string outputFolderName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ILasMerge.SetEmpty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ILasMerge.SetTempFilePath([In, MarshalAs(UnmanagedType.BStr)] string path);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ILasMerge.SetTargetVersionAndFormat([In] int major, [In] int minor, [In] int pointFormat);
        extern int ILasMerge.CodeForWithheldPoints { [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern ESRI.ArcGIS.esriSystem.ITrackCancel ILasMerge.TrackCancel { [param: In, MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern bool ILasMerge.OverwriteOutput { [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern bool ILasMerge.DropVLRs { [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern bool ILasMerge.DropExtraBytes { [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern bool ILasMerge.Rearrange { [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern bool ILasMerge.AsZlas { [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern bool ILasMerge.ComputeStatistics { [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Unlike Convert, Merge also takes an area-of-interest geometry and writes to a single
        /// output file name rather than a folder.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Merge([In, MarshalAs(UnmanagedType.Interface)] ILasDataset pDataset, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ILongArray pFiles, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry pAOI, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ISpatialReference pOutputSpatialRef, [MarshalAs(UnmanagedType.BStr), In] string outputFileName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ILasTile.SetEmpty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ILasTile.SetTempFilePath([In, MarshalAs(UnmanagedType.BStr)] string path);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ILasTile.SetTargetVersionAndFormat([In] int major, [In] int minor, [In] int pointFormat);
        extern int ILasTile.CodeForWithheldPoints { [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern ESRI.ArcGIS.esriSystem.ITrackCancel ILasTile.TrackCancel { [param: In, MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern bool ILasTile.OverwriteOutput { [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern bool ILasTile.DropVLRs { [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern bool ILasTile.DropExtraBytes { [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern bool ILasTile.Rearrange { [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern bool ILasTile.AsZlas { [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern bool ILasTile.ComputeStatistics { [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// ILasTile alone among these interfaces adds a GPS time merge option.
        /// </summary>
        extern esriLasGpsTimeMergeOption ILasTile.GpsTimeMergeOption { [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Row and column start numbers are plain ints passed by value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetTileNameStartNumbers([In] int row, [In] int col);
        /// <summary>
        /// Takes a feature class and the index of one of its fields, both passed straight to the
        /// native object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetTileNameFeatureClass([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureClass pFeatureClass, [In] int fieldIndex);
        /// <summary>
        /// Origin and tile size are doubles passed by value. pMissingFileNameCount is written by
        /// the native side; if the call throws, the caller receives no count.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Tile([In, MarshalAs(UnmanagedType.Interface)] ILasDataset pDataset, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ILongArray pFiles, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry pAOI, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ISpatialReference pOutputSpatialRef, [In, MarshalAs(UnmanagedType.BStr)] string outputFolderName, [In] double originX, [In] double originY, [In] double tileSizeX, [In] double tileSizeY, [In, MarshalAs(UnmanagedType.Interface)] ILasDataset pNewDataset, out int pMissingFileNameCount);
        /// <summary>
        /// ILasOptimize repeats only SetEmpty, SetTempFilePath, TrackCancel and OverwriteOutput.
        /// Optimize takes the rearrange choice as its bRearrange argument instead of a property.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ILasOptimize.SetEmpty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ILasOptimize.SetTempFilePath([In, MarshalAs(UnmanagedType.BStr)] string path);
        extern ESRI.ArcGIS.esriSystem.ITrackCancel ILasOptimize.TrackCancel { [param: In, MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern bool ILasOptimize.OverwriteOutput { [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Optimize([In, MarshalAs(UnmanagedType.Interface)] ILasDataset pDataset, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ILongArray pFiles, [In] bool bRearrange, [In, MarshalAs(UnmanagedType.BStr)] string outputFolderName);
        /// <summary>
        /// RestoreToLas takes no area of interest or spatial reference, only the dataset, the files
        /// and the output folder.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RestoreToLas([In, MarshalAs(UnmanagedType.Interface)] ILasDataset pDataset, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ILongArray pFiles, [In, MarshalAs(UnmanagedType.BStr)] string outputFolderName);
    }
}
