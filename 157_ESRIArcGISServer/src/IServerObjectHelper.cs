// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Server
{
    /// <summary>
    /// Handle passed to IServerObjectExtension.Init. Its single member returns the IServerObject
    /// the extension belongs to, typed as that interface rather than as a bare object.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("5AEF6472-8475-4120-A36A-CC2E489F6FA2"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IServerObjectHelper
    {
        IServerObject ServerObject { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
