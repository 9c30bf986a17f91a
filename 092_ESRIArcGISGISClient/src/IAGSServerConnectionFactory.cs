// Written from its callers; GUID generated here.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.GISClient
{
    /// <summary>
    /// This is an IUnknown-based interface, so the runtime calls its methods by vtable slot in
    /// declaration order; Open, OpenFromFile and ReadConnectionPropertiesFromFile must keep that
    /// order.
    /// </summary>
    [ComImport]
    [Guid("2AAA7A07-1AF9-4787-B93D-DA2B9414DB27")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IAGSServerConnectionFactory
    {
        /// <summary>
        /// Builds a connection from a property set; hWnd travels as a 32-bit OLE_HANDLE integer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IAGSServerConnection Open([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet pConnectionProperties, [In, ComAliasName("esriSystem.OLE_HANDLE")] int hWnd);

        /// <summary>
        /// Returns a connection for the file named by fileName, which is marshalled as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IAGSServerConnection OpenFromFile([In, MarshalAs(UnmanagedType.BStr)] string fileName, [In, ComAliasName("esriSystem.OLE_HANDLE")] int hWnd);

        /// <summary>
        /// Returns the file's settings as an IPropertySet, the type Open takes as its first
        /// argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.esriSystem.IPropertySet ReadConnectionPropertiesFromFile([In, MarshalAs(UnmanagedType.BStr)] string fileName);
    }
}
