/*
 * Declares the COM contract for a multi-layer removal operation, where each call supplies one
 * layer together with the map and group layer it comes from.
 */
namespace ESRI.ArcGIS.ArcMapUI
{
    using ESRI.ArcGIS.Carto;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("EFAA43D7-78C4-4990-B829-B2D288A17DA3"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRemoveLayersOperation
    {
        void AddLayerInfo([In, MarshalAs(UnmanagedType.Interface)] ILayer pLayer, [In, MarshalAs(UnmanagedType.Interface)] IMap pSourceMap, [In, MarshalAs(UnmanagedType.Interface)] IGroupLayer pSourceGroup);
    }
}
