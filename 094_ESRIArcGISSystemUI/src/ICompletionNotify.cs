/*
 * Declares a single-method COM interface. SetComplete takes no arguments and returns nothing, so
 * the call itself is the only signal.
 */
namespace ESRI.ArcGIS.SystemUI
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("12F412E9-2CBC-11D2-94C8-080009EEBECB"), TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ICompletionNotify
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetComplete();
    }
}
