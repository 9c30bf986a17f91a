// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Server
{
    /// <summary>
    /// Looks up an extension attached to a server object by its type name. It returns the extension
    /// typed as IServerObjectExtension, which exposes Init and Shutdown.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("6987D5EF-2B5E-4842-A34B-886330EC96D0"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IServerObjectExtensionManager
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)] IServerObjectExtension FindExtensionByTypeName([In, MarshalAs(UnmanagedType.BStr)] string Name);
    }
}
