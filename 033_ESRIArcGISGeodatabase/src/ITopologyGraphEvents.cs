/*
 * Declares a COM callback interface with one parameterless OnTopologyGraphModified method, plus a
 * matching managed delegate kept out of COM by ComVisible(false) for use as a .NET event handler.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
    [ComImport]
    [Guid("49111212-C452-474E-B7F4-7669EF6C5762")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ITopologyGraphEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnTopologyGraphModified();
    }

    [ComVisible(false)]
    public delegate void ITopologyGraphEvents_OnTopologyGraphModifiedEventHandler();
}
