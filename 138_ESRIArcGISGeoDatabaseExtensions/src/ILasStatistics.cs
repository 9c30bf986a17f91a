/*
 * Exposes summary statistics for LAS points through COM, and each method returns another COM
 * interface. The caller chooses a target: simple statistics for one attribute, arrays of the
 * distinct return values and class codes, or a statistics object for one return type or class
 * code.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using System.Runtime.CompilerServices;

namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [Guid("23AFC48E-4EFB-479F-9164-959E70E01918")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ILasStatistics
    {
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        ISimpleStatistics GetAttributeStatistics([In] esriLasAttributeType Attribute);
        /// <summary>
        /// The distinct values come back as an ILongArray, so callers read them through that COM
        /// array's interface rather than as a managed array.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        ILongArray GetUniqueReturns();
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        ILongArray GetUniqueClassCodes();
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        ILasReturnStatistics GetReturnStatistics([In] esriTerrainLasReturnType Type);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        ILasClassCodeStatistics GetClassCodeStatistics([In] int ClassCode);
    }

}
