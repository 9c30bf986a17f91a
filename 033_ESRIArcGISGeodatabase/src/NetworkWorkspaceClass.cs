/*
 * Wraps the COM workspace object that creates, opens and lists networks in a geodatabase, with
 * each member forwarded to the native implementation. The create, open and list operations appear
 * twice: publicly for INetworkWorkspace and explicitly for INetworkWorkspace2. That second
 * interface adds GetMaxStorableClassID and CreateNetworkEx, which take a format number.
 */
namespace ESRI.ArcGIS.Geodatabase
{
    using ESRI.ArcGIS.esriSystem;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("1F07A0B0-2E14-11D1-B24E-0000F878229E"), ClassInterface(ClassInterfaceType.None)]
    public class NetworkWorkspaceClass : NetworkWorkspace, INetworkWorkspace, INetworkWorkspace2, ISupportErrorInfo
    {
        /// <summary>
        /// The network name travels as a BSTR, and the returned INetwork is a runtime callable
        /// wrapper around the native network.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern INetwork CreateNetwork([In, MarshalAs(UnmanagedType.BStr)] string NetworkName, [In] esriNetworkType NetworkType, [In] bool buildNormalizedTables);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern INetwork OpenNetwork([In, MarshalAs(UnmanagedType.BStr)] string NetworkName, [In] esriNetworkType NetworkType, [In] esriNetworkAccess networkAccess);
        /// <summary>
        /// Names come back as an IEnumBSTR enumerator rather than a managed array, so callers step
        /// through it to read each name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IEnumBSTR GetNetworkNames();
        /// <summary>
        /// These explicit implementations are reached only through an INetworkWorkspace2 reference.
        /// Each maps to that interface's own slot on the COM object rather than to the public
        /// methods above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern INetwork INetworkWorkspace2.CreateNetwork([In, MarshalAs(UnmanagedType.BStr)] string NetworkName, [In] esriNetworkType NetworkType, [In] bool buildNormalizedTables);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern INetwork INetworkWorkspace2.OpenNetwork([In, MarshalAs(UnmanagedType.BStr)] string NetworkName, [In] esriNetworkType NetworkType, [In] esriNetworkAccess networkAccess);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IEnumBSTR INetworkWorkspace2.GetNetworkNames();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetMaxStorableClassID([In] int formatNum);
        /// <summary>
        /// Extends CreateNetwork with a configuration keyword and a format number, both passed
        /// straight through to the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern INetwork CreateNetworkEx([In, MarshalAs(UnmanagedType.BStr)] string NetworkName, [In] esriNetworkType NetworkType, [In] bool buildNormalizedTables, [In, MarshalAs(UnmanagedType.BStr)] string ConfigKeyword, [In] int formatNum);
        /// <summary>
        /// Standard COM error-info query; riid is passed by reference to match the native
        /// signature.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InterfaceSupportsErrorInfo([In] ref Guid riid);
    }
}
