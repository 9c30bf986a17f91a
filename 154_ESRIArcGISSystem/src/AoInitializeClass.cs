// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.esriSystem
{
    /// <summary>
    /// COM coclass that the AoInitialize interface names in its CoClass attribute, so `new
    /// AoInitialize()` creates an object of this class GUID. ClassInterfaceType.None means no class
    /// interface is generated, and every member is reached through IAoInitialize.
    /// </summary>
    [ComImport, Guid("206CB05C-1FDA-49F5-B199-BAED4854B008"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class AoInitializeClass : AoInitialize, IAoInitialize
    {
        /// <summary>
        /// Returns the native status value as the method result; if the native call fails, the
        /// HRESULT comes back as a COMException rather than as a status.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern esriLicenseStatus Initialize([In] esriLicenseProductCode ProductCode);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern esriLicenseStatus IsProductCodeAvailable([In] esriLicenseProductCode ProductCode);
        /// <summary>
        /// Availability is asked for a product and extension pair, so both codes must be supplied
        /// on every call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern esriLicenseStatus IsExtensionCodeAvailable([In] esriLicenseProductCode ProductCode, [In] esriLicenseExtensionCode extensionCode);
        /// <summary>
        /// Check-out and check-in take only the extension code, with no product argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern esriLicenseStatus CheckOutExtension([In] esriLicenseExtensionCode extensionCode);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern esriLicenseStatus CheckInExtension([In] esriLicenseExtensionCode extensionCode);
        /// <summary>
        /// Gives a plain bool instead of an esriLicenseStatus, so no reason is reported when the
        /// answer is false.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsExtensionCheckedOut([In] esriLicenseExtensionCode extensionCode);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern esriLicenseProductCode InitializedProduct();
        /// <summary>
        /// Void result: on success there is nothing to inspect, and failures reach the caller only
        /// as exceptions.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Shutdown();
    }
}
