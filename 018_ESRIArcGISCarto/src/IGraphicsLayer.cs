/*
 * Declares a COM contract with two calls: Activate passes the layer a screen display, and
 * Deactivate takes no arguments, so whatever Activate sets up is kept in the native object.
 */
using ESRI.ArcGIS.Display;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Carto
{
    [Guid("34B2EF81-F4AC-11D1-A245-080009B6F22B")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport]
    public interface IGraphicsLayer
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Activate([In, MarshalAs(UnmanagedType.Interface)] IScreenDisplay containerScreen);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Deactivate();
    }
}
