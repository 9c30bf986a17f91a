/*
 * Declares a COM enumerator over segments with forward and backward stepping, per-part stepping,
 * skipping, cloning and positioning by part and segment index. The Ex variants return an
 * esriSegmentInfo value through an out parameter instead of an ISegment object. Member order fixes
 * the vtable slots the native object expects.
 */
namespace ESRI.ArcGIS.Geometry {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using tagRECT = ESRI.ArcGIS.esriSystem.tagRECT;
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("C63FAF0E-1040-11D1-A27D-0000F8775FBF")]
    public interface IEnumSegment {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void NextEx([ComAliasName("ESRI.ArcGIS.Geometry.esriSegmentInfo")] out esriSegmentInfo outSegment);
        /// <summary>
        /// The two index parameters are [In, Out] ref, so the caller must pass initialized
        /// variables and reads the indexes back after the call. Previous and NextInPart follow the
        /// same pattern.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Next([MarshalAs(UnmanagedType.Interface)] out ISegment outSegment, [In, Out] ref int outPartIndex, [In, Out] ref int SegmentIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Skip(int numSegments);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Reset();
        /// <summary>
        /// Clone hands the new enumerator back through an out parameter rather than a return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Clone([MarshalAs(UnmanagedType.Interface)] out IEnumSegment outEnumerator);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ResetToEnd();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Previous([MarshalAs(UnmanagedType.Interface)] out ISegment outSegment, [In, Out] ref int outPartIndex, [In, Out] ref int SegmentIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetAt(int iPart, int ISegment);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void NextInPartEx([ComAliasName("ESRI.ArcGIS.Geometry.esriSegmentInfo")] out esriSegmentInfo outSegment);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void NextInPart([MarshalAs(UnmanagedType.Interface)] out ISegment outSegment, [In, Out] ref int OutSegmentIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsLastInPart();
        [DispId(0x6001000B)]
        bool IsRecycling {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
    }
}
