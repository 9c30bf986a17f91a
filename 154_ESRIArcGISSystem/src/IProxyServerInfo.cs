// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.esriSystem
{
    /// <summary>
    /// Reads proxy server settings into a native object and exposes them as getter-only strings.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("0495EC74-628B-419F-AEA6-6A05393CACD8"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IProxyServerInfo
    {
        /// <summary>
        /// Takes no arguments; a failure to read arrives as an exception from its HRESULT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ReadProxyServerInfo();
        /// <summary>
        /// Each getter returns a BSTR turned into a managed string, and none of the three has a
        /// setter.
        /// </summary>
        string ProxyServer { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        string UserName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        string Password { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
    }
}
