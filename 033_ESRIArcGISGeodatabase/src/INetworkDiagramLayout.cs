// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// Reads a layout's name and property set, and reads or writes two flags, on a COM object
    /// through its vtable.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("044A138E-0D49-48D1-B0BD-B31068302546"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface INetworkDiagramLayout
    {
        /// <summary>
        /// The returned name is a managed copy of the BSTR.
        /// </summary>
        [DispId(1610678272)]
        string Name { [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(1610678273)]
        IPropertySet PropertySet { [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// These flags marshal as VARIANT_BOOL, and each getter comes before its setter in slot
        /// order.
        /// </summary>
        [DispId(1610678274)]
        bool PreserveContainers { get; [param: In] set; }

        [DispId(1610678276)]
        bool IsActive { get; [param: In] set; }
    }
}
