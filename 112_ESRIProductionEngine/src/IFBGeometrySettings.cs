/*
 * Declares a COM interface exposing two readable and writable double settings, DensificationRatio
 * and SegmentLength. Each get or set is a call into the native object.
 */
namespace ESRI.Production.Engine
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible), Guid("ABDFA685-A5A2-4547-974B-C1B54646F0B9"), ComImport]
    public interface IFBGeometrySettings
    {
        [DispId(0x60010000)]
        double DensificationRatio { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(0x60010002)]
        double SegmentLength { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
    }
}
