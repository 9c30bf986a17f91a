// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.esriSystem
{
    /// <summary>
    /// Exposes the server's property set and user information, with Properties in the first slot
    /// and UserInfo in the second.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("C173210A-A889-47AD-8C1A-EF23E8DF880B"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IServerEnvironment2
    {
        IPropertySet Properties { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Returned as an interface pointer; its Name and Roles getters are declared on
        /// IServerUserInfo.
        /// </summary>
        IServerUserInfo UserInfo { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
