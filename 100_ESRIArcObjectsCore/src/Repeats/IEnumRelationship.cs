/*
 * Declares a COM enumerator that returns one IRelationship object per Next call and uses Reset to
 * rewind. The methods map to native vtable slots in the order they are written.
 */
namespace ESRI.ArcObjects.Core {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using tagRECT = ESRI.ArcObjects.Core.tagRECT;
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [Guid("22B00695-8895-11D2-8A0D-006097AFF44E")]
    public interface IEnumRelationship {
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IRelationship Next();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Reset();
    }
}
