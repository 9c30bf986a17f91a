/*
 * Declares a COM interface with two methods that each pass a bool by reference, so the native side
 * can read the value and write one back.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace ESRI.ArcGIS.Carto
{
    [ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("E5461B30-C74F-47F0-BDF3-65898AC2B622")]
    public interface IMapAutoExtentOptions
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void LockedZoom(ref bool flag);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void LockedPan(ref bool flag);
    }
}
