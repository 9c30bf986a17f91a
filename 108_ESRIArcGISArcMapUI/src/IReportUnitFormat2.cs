/*
 * Exposes two readable and writable COM format objects, one for latitude and longitude values and
 * one for plain numbers, each marshalled as an interface pointer.
 */
namespace ESRI.ArcGIS.ArcMapUI
{
    using ESRI.ArcGIS.esriSystem;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Calls bind by vtable slot under InterfaceIsIUnknown, so member order here must stay as
    /// declared.
    /// </summary>
    [ComImport, Guid("5FC55A42-B276-4E9C-9DCE-C54F61419DFE"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IReportUnitFormat2
    {
        [DispId(1610678272)]
        ILatLonFormat LatLonFormat { [return: MarshalAs(UnmanagedType.Interface)] get; [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        [DispId(1610678274)]
        INumberFormat NumericFormat { [return: MarshalAs(UnmanagedType.Interface)] get; [param: In, MarshalAs(UnmanagedType.Interface)] set; }
    }
}
