/*
 * Declares two COM interfaces that read header information from one LAS file. Init takes the file
 * name, and the getters report version, system and software strings, a Julian flight date and
 * year, point data format, record counts overall and per return, extent and spatial reference.
 * ITerrainLasDataInfo2 keeps all of these and adds a file source id and a per-class-code query
 * that returns counts and extents.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.GeoDatabaseExtensions {
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("C1B7F6D6-4F81-4F5B-9922-5F74D3EB1E94")]
    public interface ITerrainLasDataInfo {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Init([In, MarshalAs(UnmanagedType.BStr)] string lasFileName);
        /// <summary>
        /// The version arrives through two out ints. For a file at version 1.2, pMajor receives 1
        /// and pMinor receives 2.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetVersion(out int pMajor, out int pMinor);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetSystemID();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetGeneratingSoftware();
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetFlightDateJulian();
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetYear();
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetPointDataFormat();
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetNumberOfPointRecords();
        /// <summary>
        /// ReturnNumber selects which return the count is reported for.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetNumberOfPointsByReturn([In] int ReturnNumber);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IEnvelope GetDataExtent();
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        ISpatialReference GetSpatialReference();
    }

    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("08AC58E1-F142-45DB-9847-0D28F6D7D241")]
    public interface ITerrainLasDataInfo2 : ITerrainLasDataInfo {
        /// <summary>
        /// Every base member is redeclared with new, in the base's order, because .NET builds an
        /// IUnknown-based COM interface's vtable only from the members it declares itself. Keeping
        /// this order puts the inherited slots first, ahead of the two added methods.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void Init([In, MarshalAs(UnmanagedType.BStr)] string lasFileName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void GetVersion(out int pMajor, out int pMinor);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        new string GetSystemID();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        new string GetGeneratingSoftware();
        [MethodImpl(MethodImplOptions.InternalCall)]
        new int GetFlightDateJulian();
        [MethodImpl(MethodImplOptions.InternalCall)]
        new int GetYear();
        [MethodImpl(MethodImplOptions.InternalCall)]
        new int GetPointDataFormat();
        [MethodImpl(MethodImplOptions.InternalCall)]
        new int GetNumberOfPointRecords();
        [MethodImpl(MethodImplOptions.InternalCall)]
        new int GetNumberOfPointsByReturn([In] int ReturnNumber);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new IEnvelope GetDataExtent();
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new ISpatialReference GetSpatialReference();
        /// <summary>
        /// Added after all redeclared base slots, so it takes the next vtable position.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetFileSourceID();
        /// <summary>
        /// pCodes carries the codes in. ppCounts and ppExtents are out interface pointers that the
        /// native call fills, and pTrackCancel is passed through to that call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetPointInfoByClassCode([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel, [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ILongArray pCodes, [Out, MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IDoubleArray ppCounts, [Out, MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IArray ppExtents);
    }
}
