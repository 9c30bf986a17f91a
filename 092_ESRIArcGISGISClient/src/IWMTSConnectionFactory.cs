// Written from its callers; GUID generated here.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.GISClient
{
    /// <summary>
    /// A factory whose one method opens an IWMTSConnection from connection properties.
    /// </summary>
    [ComImport]
    [Guid("8C87480D-CB90-41E7-A8C9-9AAAD1C06766")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IWMTSConnectionFactory
    {
        /// <summary>
        /// hWnd is an int with the OLE_HANDLE alias and pTrackCancel is a cancel tracker. The
        /// result comes back typed as IWMTSConnection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IWMTSConnection Open([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet pConnectionProperties, [In, ComAliasName("esriSystem.OLE_HANDLE")] int hWnd, [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);
    }
}
