// Written from its callers; GUID generated here.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.GISClient
{
    /// <summary>
    /// A factory whose one method opens an IWMSConnection from a set of connection properties.
    /// </summary>
    [ComImport]
    [Guid("DDBFEB56-F05D-49F7-A343-8C52D1D9209B")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IWMSConnectionFactory
    {
        /// <summary>
        /// hWnd is a window handle passed as an int with the OLE_HANDLE alias. pTrackCancel carries
        /// a cancel tracker. The result arrives already typed as IWMSConnection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IWMSConnection Open([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet pConnectionProperties, [In, ComAliasName("esriSystem.OLE_HANDLE")] int hWnd, [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);
    }
}
