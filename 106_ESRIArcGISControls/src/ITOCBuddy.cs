/*
 * Returns an active view and the scale for a given basic map. Both calls go through an IUnknown
 * vtable whose slot order follows the declaration order.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.Controls
{
    [Guid("5EEB268C-9B77-406D-8FC5-489324D0758B")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ITOCBuddy
    {
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IActiveView GetActiveView();

        [MethodImpl(MethodImplOptions.InternalCall)]
        double GetScale([In][MarshalAs(UnmanagedType.Interface)] IBasicMap pBasicMap);
    }
}
