// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Carto
{
    /// <summary>
    /// Has a single read-only property, so its getter is the only method in this vtable after the
    /// three IUnknown methods.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("16A66B4F-1FC4-4B8C-BF0E-A2C29E5981F9"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IMapServerInfo
    {
        /// <summary>
        /// Comes back as an interface pointer that the runtime wraps.
        /// </summary>
        IMapLayerInfos MapLayerInfos { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
