/*
 * Declares a COM interface that tests whether an address, given as a property set of fields,
 * describes a street intersection.
 */
namespace ESRI.ArcGIS.Location
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("5CD1B646-774C-11D3-9F61-00C04F8ED1C4"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IIntersectionGeocoding
    {
        /// <summary>
        /// Under default interop rules the bool result is marshalled as a 4-byte BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsIntersection([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet address);
    }
}
