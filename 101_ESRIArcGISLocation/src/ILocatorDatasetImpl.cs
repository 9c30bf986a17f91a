/*
 * Declares a COM interface through which a locator dataset is handed a locator workspace name; the
 * property has only a setter, so it cannot be read back through this interface.
 */
namespace ESRI.ArcGIS.Location
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("D8323FBD-789E-43FB-BB8D-0E0FFA4C1F4C"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ILocatorDatasetImpl
    {
        [DispId(0x60010000)]
        ESRI.ArcGIS.Geodatabase.ILocatorWorkspaceName LocatorWorkspaceName { [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
    }
}
