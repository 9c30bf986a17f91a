// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Server
{
    /// <summary>
    /// Lifecycle contract for an extension attached to a server object. Init hands over an
    /// IServerObjectHelper, through which the extension reaches its IServerObject, and Shutdown
    /// takes no arguments.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("C6389E55-2AAA-4829-B50E-8BB61245A495"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IServerObjectExtension
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Init([In, MarshalAs(UnmanagedType.Interface)] IServerObjectHelper pSOH);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Shutdown();
    }
}
