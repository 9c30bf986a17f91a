// Written from its callers; GUID generated here.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.GISClient
{
    /// <summary>
    /// Adds no new members and redeclares the three base methods with new, because a COM interop
    /// interface does not inherit its base's vtable slots and must list them at the head of its own
    /// layout.
    /// </summary>
    [ComImport]
    [Guid("EE6969DA-000C-4158-840E-C7A873E3BCED")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IAGSServerConnectionFactory2 : IAGSServerConnectionFactory
    {
        /// <summary>
        /// This is the first slot after IUnknown's, matching its position in
        /// IAGSServerConnectionFactory.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new IAGSServerConnection Open([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet pConnectionProperties, [In, ComAliasName("esriSystem.OLE_HANDLE")] int hWnd);

        /// <summary>
        /// It must stay second; swapping it with Open would send each call to the other method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new IAGSServerConnection OpenFromFile([In, MarshalAs(UnmanagedType.BStr)] string fileName, [In, ComAliasName("esriSystem.OLE_HANDLE")] int hWnd);

        /// <summary>
        /// It is the third slot, which completes the inherited layout.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new ESRI.ArcGIS.esriSystem.IPropertySet ReadConnectionPropertiesFromFile([In, MarshalAs(UnmanagedType.BStr)] string fileName);
    }
}
