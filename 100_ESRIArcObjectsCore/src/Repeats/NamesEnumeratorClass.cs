/*
 * Wraps a native enumerator through IEnumName and IEnumNameEdit, forwarding every call to the
 * coclass with the given Guid. Next returns one IName per call, and Reset takes no arguments. Add
 * and Remove each take a single IName as an input interface pointer, while RemoveCurrent takes
 * none.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ClassInterface((short) 0), Guid("27301BE1-6800-11D4-8155-00C04F686238"), TypeLibType((short) 2)]
    [ComImport]
    public class NamesEnumeratorClass : NamesEnumerator, IEnumName, IEnumNameEdit
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IName Next();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Reset();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Add([MarshalAs(UnmanagedType.Interface), In] IName Name);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Remove([MarshalAs(UnmanagedType.Interface), In] IName Name);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveCurrent();
    }
}
