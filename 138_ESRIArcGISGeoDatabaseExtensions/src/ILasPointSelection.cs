/*
 * Declares a COM interface that picks LAS points and writes them out. Filters are built up one
 * value per call: Add methods keep or drop return types, class codes and class flags, or attach
 * integer weights to returns and class codes. Select then takes the source dataset, a file list,
 * an area of interest, a resolution envelope, output naming and a target dataset in a single call.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("0C957D12-DCC6-4AA6-BB74-177A6AD7D85D")]
    public interface ILasPointSelection
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetEmpty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetTempFilePath([In, MarshalAs(UnmanagedType.BStr)] string path);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetSelectionType([In] esriLasPointSelectionType Type);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddPreservedReturn([In] esriTerrainLasReturnType ret);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddRemovedReturn([In] esriTerrainLasReturnType ret);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddPreservedClassCode([In] int ClassCode);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddRemovedClassCode([In] int ClassCode);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddPreservedClassFlag([In] esriLasClassFlag flag);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddRemovedClassFlag([In] esriLasClassFlag flag);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddReturnAndWeight([In] esriTerrainLasReturnType ret, [In] int weight);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddClassCodeAndWeight([In] int ClassCode, [In] int weight);
        /// <summary>
        /// All eight arguments are input-only and the method returns void, so callers see results
        /// only through the objects they pass in, such as pNewDataset, or in the output folder;
        /// pFiles is an ILongArray of integers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Select([In, MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel, [In, MarshalAs(UnmanagedType.Interface)] ILasDataset pDataset, [In, MarshalAs(UnmanagedType.Interface)] ILongArray pFiles, [In, MarshalAs(UnmanagedType.Interface)] IGeometry pAOI, [In, MarshalAs(UnmanagedType.Interface)] IEnvelope pSelectionResolution, [In, MarshalAs(UnmanagedType.BStr)] string outputFolderName, [In, MarshalAs(UnmanagedType.BStr)] string fileNameSuffix, [In, MarshalAs(UnmanagedType.Interface)] ILasDataset pNewDataset);
    }
}
