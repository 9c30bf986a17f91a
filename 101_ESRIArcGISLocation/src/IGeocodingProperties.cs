// Moved from part 100, whose file also holds types of other libraries.
namespace ESRI.ArcGIS.Location
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using ESRI.ArcGIS.Geodatabase;

    /// <summary>
    /// The vtable slot order of a ComImport interface follows the order of its declarations, so
    /// AddressFields and then the indexer must keep this order.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.GuidAttribute("600A5896-DDC1-11D3-9F74-00C04F8ED1C4")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    public interface IGeocodingProperties : IAddressInputs {
        /// <summary>
        /// Get-only property, so only one vtable slot is taken; the returned IFields comes back as
        /// a COM interface pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678272)]
        IFields AddressFields {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// IndexerName makes the getter compile as get_DefaultInputFieldNames rather than get_Item,
        /// so the method name matches the COM member; the key is passed in as a BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("DefaultInputFieldNames")]
        [System.Runtime.InteropServices.DispIdAttribute(1610678273)]
        object this[
        [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string addressField] {
            // UnmanagedType.Struct marshals the returned VARIANT into an object, so callers must
            // check its runtime type before they use it.
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            get;
        }
    }
}
