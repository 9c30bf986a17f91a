/*
 * Adds read-only per-return figures for LAS data to ILasReturnStatistics: the return type, counts
 * of all, synthetic and key points, and a bounding envelope.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geometry;
namespace ESRI.ArcGIS.GeoDatabaseExtensions
{

    [ComImport]
    [Guid("04D08A82-3483-43B0-BC83-93203145ECCA")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ILasReturnStatistics2 : ILasReturnStatistics
    {
        /// <summary>
        /// The fixed DispIds 0x60010000 to 0x60010004 identify these getters, and each property has
        /// only a getter.
        /// </summary>
        [DispId(0x60010000)]
        esriTerrainLasReturnType ReturnType { [MethodImpl(MethodImplOptions.InternalCall)]get; }
        /// <summary>
        /// The counts are typed double, so values beyond int range can still be held.
        /// </summary>
        [DispId(0x60010001)]
        double PointCount { [MethodImpl(MethodImplOptions.InternalCall)]get; }
        [DispId(0x60010002)]
        double SyntheticPointCount { [MethodImpl(MethodImplOptions.InternalCall)]get; }
        [DispId(0x60010003)]
        double KeyPointCount { [MethodImpl(MethodImplOptions.InternalCall)]get; }
        [DispId(0x60010004)]
        IEnvelope Extent { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]get; }

    }
}
