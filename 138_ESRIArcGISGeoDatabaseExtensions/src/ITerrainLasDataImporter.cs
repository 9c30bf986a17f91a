/*
 * Declares a COM interface for loading LAS point files into a feature class, extending
 * ITerrainDataImporter. A caller can give the source spatial reference, add single files or whole
 * folders, and narrow the input by properties mapped to field names, return numbers and class
 * codes. GetDataExtent and GetPointCount describe the added data. Import then writes into the
 * given feature class using a tile size, z factor, area of interest and cancel tracker, and
 * reports an int count through its out parameter.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.GeoDatabaseExtensions {
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("80E83E8C-2EC1-4090-B399-411FA593B25B")]
    public interface ITerrainLasDataImporter : ITerrainDataImporter{
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetSourceDataSpatialReference([In, MarshalAs(UnmanagedType.Interface)] ISpatialReference pSpatialRef);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetEmpty();
        /// <summary>
        /// Get-only, so reading it is a call on the native object. OverwriteMaxShapePointCount is
        /// the only member here that takes a new value for it.
        /// </summary>
        [DispId(1610678274)]
        int MaxShapePointCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OverwriteMaxShapePointCount([In] int newCount);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddFile([In, MarshalAs(UnmanagedType.BStr)] string fileName);
        /// <summary>
        /// Both strings pass as BSTRs, and bRecursive marshals as a VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddFolder([In, MarshalAs(UnmanagedType.BStr)] string folderName, [In, MarshalAs(UnmanagedType.BStr)] string fileExtension, [In] bool bRecursive);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IEnvelope GetDataExtent([In, MarshalAs(UnmanagedType.Interface)] ISpatialReference pTargetSpatialReference);
        /// <summary>
        /// The count is a double, so it is not bounded by Int32.MaxValue.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        double GetPointCount();
        /// <summary>
        /// pcOutsidePoints is an out parameter that the native call writes, so callers need not
        /// initialize it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Import([In, MarshalAs(UnmanagedType.Interface)] IFeatureClass pOutputFeatureClass, [In] double TileSize, [In] double ZFactor, [In, MarshalAs(UnmanagedType.Interface)] IEnvelope pAOI, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel, out int pcOutsidePoints);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddProperty([In] esriTerrainLasDataPropertyType property, [In, MarshalAs(UnmanagedType.BStr)] string FieldName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddReturnNumber([In] esriTerrainLasReturnType ReturnNumber);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetClassCodes([In, MarshalAs(UnmanagedType.Interface)] ILongArray pCodes);
    }
}
