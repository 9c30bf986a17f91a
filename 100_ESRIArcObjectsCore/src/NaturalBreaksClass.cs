/*
 * Wraps a native classifier. SetHistogramData passes values and frequencies as two VARIANTs, and
 * Classify takes the class count by reference, so any count native code writes back replaces the
 * caller's variable.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ClassInterface((short) 0), TypeLibType((short) 2), Guid("62144BEA-E05E-11D1-AAAE-00C04FA334B3")]
    [ComImport]
    public class NaturalBreaksClass : NaturalBreaks, IClassify
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetHistogramData([MarshalAs(UnmanagedType.Struct), In] object doubleArrayValues, [MarshalAs(UnmanagedType.Struct), In] object longArrayFrequencies);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Classify([In, Out] ref int NumClasses);
    }
}
