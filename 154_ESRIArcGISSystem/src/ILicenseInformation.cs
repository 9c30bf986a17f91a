// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.esriSystem
{
    /// <summary>
    /// Asks a native object for the name of a license extension; the lookup is one vtable slot
    /// after IUnknown.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("F0E5BEA3-FC92-4705-8DAD-43333F2588A5"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ILicenseInformation
    {
        /// <summary>
        /// The enum crosses as its underlying integer, and the name returns as a BSTR turned into a
        /// managed string.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetLicenseExtensionName([In] esriLicenseExtensionCode extensionCode);
    }
}
