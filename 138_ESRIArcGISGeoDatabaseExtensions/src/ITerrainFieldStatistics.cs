/*
 * Declares a COM interface that reports a terrain field's unique values, either as longs or as
 * doubles, and a count for each unique value. ITerrainEmbeddedDataSource2.GetFieldStatistics
 * returns it for a named field.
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
    [Guid("3F30B349-518B-41FA-9F2E-E00D6F81AF82")]
    public interface ITerrainFieldStatistics {
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        ILongArray GetUniqueValuesAsLong();
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IDoubleArray GetUniqueValuesAsDouble();
        /// <summary>
        /// The counts come back as an IDoubleArray, not an ILongArray, so callers read them as
        /// doubles.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IDoubleArray GetUniqueValueCounts();
    }
}
