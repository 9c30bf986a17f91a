/*
 * Declares a COM interface whose only member, GetSettingError, takes and returns nothing, yet
 * still fills the first vtable slot after IUnknown's.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{

    [ComImport()]
    [TypeLibType(256)]
    [InterfaceType(1)]
    [Guid("35BDF2ED-3B21-11D4-9FCB-00C04F6BDF06")]
    public interface IRouteEventProperties
    {
        [TypeLibFunc(64)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetSettingError();
    }
}
