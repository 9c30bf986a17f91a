// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
    /// <summary>
    /// Read-only view of return statistics. Its members sit in vtable slots in declaration order,
    /// so inserting or reordering them shifts every later call.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("3E1AC2F3-15BD-49C2-AD42-405FDA75F9F1"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ILasReturnStatistics
    {
        [DispId(0x60010000)]
        esriTerrainLasReturnType ReturnType { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Counts come back as double rather than int, so they are not capped at the 32-bit integer
        /// range.
        /// </summary>
        [DispId(0x60010001)]
        double PointCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(0x60010002)]
        double SyntheticPointCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(0x60010003)]
        double KeyPointCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// The extent arrives as an interface pointer and is wrapped for managed use.
        /// </summary>
        [DispId(0x60010004)]
        IEnvelope Extent { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
