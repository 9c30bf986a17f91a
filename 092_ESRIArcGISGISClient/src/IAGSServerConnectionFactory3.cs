// Written from its callers; GUID generated here.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.GISClient
{
    /// <summary>
    /// Repeats the inherited methods first and then appends DefaultHttpTimeout, GetHostedServers
    /// and GetInServerConnectionName, so the new slots start after the three shared ones.
    /// </summary>
    [ComImport]
    [Guid("AE872DD3-F093-47DF-8B2D-A364EADA516D")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IAGSServerConnectionFactory3 : IAGSServerConnectionFactory2
    {
        /// <summary>
        /// Redeclared with new so this slot stays first; dropping it would shift every later call
        /// onto the wrong method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new IAGSServerConnection Open([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet pConnectionProperties, [In, ComAliasName("esriSystem.OLE_HANDLE")] int hWnd);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new IAGSServerConnection OpenFromFile([In, MarshalAs(UnmanagedType.BStr)] string fileName, [In, ComAliasName("esriSystem.OLE_HANDLE")] int hWnd);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new ESRI.ArcGIS.esriSystem.IPropertySet ReadConnectionPropertiesFromFile([In, MarshalAs(UnmanagedType.BStr)] string fileName);

        /// <summary>
        /// A plain int that can be read and written; the getter takes the earlier of its two slots.
        /// </summary>
        int DefaultHttpTimeout
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set;
        }

        /// <summary>
        /// Takes a window handle as Open does and returns an IEnumAGSServerConnectionName.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IEnumAGSServerConnectionName GetHostedServers([In, ComAliasName("esriSystem.OLE_HANDLE")] int hWnd);

        /// <summary>
        /// Takes no arguments and returns a single connection name, whose ConnectionProperties
        /// holds a property set.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IAGSServerConnectionName GetInServerConnectionName();
    }
}
