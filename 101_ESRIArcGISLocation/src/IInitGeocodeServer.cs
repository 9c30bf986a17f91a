/*
 * Declares a COM interface whose one method attaches the implementing geocode server to a locator,
 * identified by a locator name object passed as an interface pointer.
 */
namespace ESRI.ArcGIS.Location
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("56480F27-F591-4140-A471-93782CFFA59E"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IInitGeocodeServer
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AttachToLocator([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.ILocatorName locName);
    }
}
