// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.esriSystem
{
    /// <summary>
    /// Native proxy settings object. ReadProxyServerInfo takes no arguments and returns nothing,
    /// and each of the three values comes back as a BSTR that the marshaller turns into a managed
    /// string.
    /// </summary>
    [ComImport, Guid("C5439E03-5DE5-416A-8501-71F5EDAC9B16"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class ProxyServerInfoClass : ProxyServerInfo, IProxyServerInfo
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ReadProxyServerInfo();
        /// <summary>
        /// All three properties have only a getter, so none of these values can be set from managed
        /// code.
        /// </summary>
        public virtual extern string ProxyServer { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        public virtual extern string UserName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        public virtual extern string Password { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
    }
}
