/*
 * Extends IRouteEventProperties and declares GetSettingError again, because COM interop builds an
 * interface's vtable only from the members declared on that interface, so inherited slots must be
 * repeated.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{

    [ComImport()]
    [TypeLibType(256)]
    [Guid("5AE87432-A9C0-42C4-8DFA-03E5C93785E9")]
    [InterfaceType(1)]
    public interface IRouteEventProperties2 : IRouteEventProperties
    {
        [TypeLibFunc(64)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetSettingError();
    }
}
