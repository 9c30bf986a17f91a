// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Framework;

namespace ESRI.ArcGIS.ArcMapUI
{
    /// <summary>
    /// Early-bound COM interface that hands a remove-layer operation object the layer and the map
    /// it works on.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("98F27E22-71B7-4862-A9B5-C8A9BDB96635"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRemoveLayerOperation
    {
        /// <summary>
        /// Setter only, so the layer cannot be read back through this interface.
        /// </summary>
        [DispId(1610678272)]
        ILayer Layer { [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        /// <summary>
        /// Also setter only; its DispId follows the one on Layer.
        /// </summary>
        [DispId(1610678273)]
        IMap Map { [param: In, MarshalAs(UnmanagedType.Interface)] set; }
    }
}
