// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geoprocessing;

namespace ESRI.ArcGIS.GeoprocessingUI
{
    /// <summary>
    /// The interface is IUnknown-bound and OLE Automation compatible; its one getter occupies one
    /// vtable slot.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("B150B430-0F5F-40FC-9C3B-7FBCF8BF91B9"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IArcToolboxExtension
    {
        /// <summary>
        /// The getter hands back an IArcToolbox as an interface pointer, on which
        /// GetToolbyNameString can then be called.
        /// </summary>
        IArcToolbox ArcToolbox { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
