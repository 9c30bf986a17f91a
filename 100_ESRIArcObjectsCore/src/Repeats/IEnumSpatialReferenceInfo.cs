/*
 * Declares a COM enumerator whose Next returns a spatial reference and also hands back an integer
 * srID through an out parameter, so each step yields both values. Reset rewinds.
 */
namespace ESRI.ArcObjects.Core {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using tagRECT = ESRI.ArcObjects.Core.tagRECT;
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [Guid("5F345E5F-4251-11D4-8145-00C04F686238")]
    public interface IEnumSpatialReferenceInfo {
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        ISpatialReference Next(out int srID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Reset();
    }
}
