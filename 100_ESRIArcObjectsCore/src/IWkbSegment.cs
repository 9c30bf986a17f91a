/*
 * Declares COM calls that read one segment from a byte buffer and write a segment back to bytes.
 * The read takes the from and to points plus z, m and ID arrays, and WkbSegmentSize reports a
 * size.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("A9132900-944D-11D2-BCFC-0000F875BCCE"), TypeLibType(TypeLibTypeFlags.FRestricted), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IWkbSegment
    {
        [DispId(0x60020000)]
        int WkbSegmentSize { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// The zs, ms and IDs arrays carry a constant size of 2. segmentBuffer takes its length
        /// from numModifierBytes, which is parameter index 5 counting from zero. cBytesRead reports
        /// a count back to the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ImportFromWkbSegment([ComAliasName("ESRI.ArcObjects.Core.WKSPoint")] ref WKSPoint from, [ComAliasName("ESRI.ArcObjects.Core.WKSPoint")] ref WKSPoint to, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0, SizeConst=2)] double[] zs, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0, SizeConst=2)] double[] ms, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0, SizeConst=2)] int[] IDs, int numModifierBytes, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=5)] byte[] segmentBuffer, out int cBytesRead);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ExportToWkbSegment([In, Out] ref int byteCountInOut, [Out, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0)] byte[] byteBuffer);
    }
}
