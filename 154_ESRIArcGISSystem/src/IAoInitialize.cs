// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.esriSystem
{
    /// <summary>
    /// The interface is IUnknown-based, so the runtime calls each member by its vtable position.
    /// Reordering or inserting members here changes which native method each call reaches.
    /// </summary>
    [ComImport, Guid("0C0AE66D-5D45-495F-B079-99E16C835E14"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IAoInitialize
    {
        /// <summary>
        /// Without PreserveSig, the declared return is the native out value and a failing HRESULT
        /// throws a COMException. License outcomes arrive as status values, and call failures
        /// arrive as exceptions.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        esriLicenseStatus Initialize([In] esriLicenseProductCode ProductCode);
        [MethodImpl(MethodImplOptions.InternalCall)]
        esriLicenseStatus IsProductCodeAvailable([In] esriLicenseProductCode ProductCode);
        /// <summary>
        /// The product code is passed next to the extension code, so availability is asked per pair
        /// rather than for the extension alone.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        esriLicenseStatus IsExtensionCodeAvailable([In] esriLicenseProductCode ProductCode, [In] esriLicenseExtensionCode extensionCode);
        [MethodImpl(MethodImplOptions.InternalCall)]
        esriLicenseStatus CheckOutExtension([In] esriLicenseExtensionCode extensionCode);
        [MethodImpl(MethodImplOptions.InternalCall)]
        esriLicenseStatus CheckInExtension([In] esriLicenseExtensionCode extensionCode);
        /// <summary>
        /// Returns a bool instead of a status, so it cannot explain why an extension is not checked
        /// out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsExtensionCheckedOut([In] esriLicenseExtensionCode extensionCode);
        [MethodImpl(MethodImplOptions.InternalCall)]
        esriLicenseProductCode InitializedProduct();
        /// <summary>
        /// Void result: on success there is nothing to inspect, and failures appear only as
        /// exceptions.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Shutdown();
    }
}
