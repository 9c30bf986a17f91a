// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.DataSourcesRaster
{
    /// <summary>
    /// Filters item URIs on a native COM object. ApplyFilter and then the
    /// SupportsOrthorectification getter and setter occupy the vtable slots in that order.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("3AC46130-C946-49E6-9436-9CE468295EDD"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IItemURIFilter
    {
        /// <summary>
        /// Returns the bool decided by the native filter for the given IItemURI pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool ApplyFilter([In, MarshalAs(UnmanagedType.Interface)] IItemURI pItemURI);

        bool SupportsOrthorectification { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
    }
}
