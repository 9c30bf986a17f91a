namespace ESRI.ArcGIS.Location {

    using System;
    using System.Runtime.InteropServices;
    using ESRI.ArcGIS.Carto;
    using ESRI.ArcGIS.esriSystem;
    using ESRI.ArcGIS.Display;

    /// <summary>
    /// COM-imported coclass created by this CLSID, so the Guid must not change. Its settings are
    /// saved through IPersistStream, and drawing happens through ILayerExtensionDraw.
    /// </summary>
    [Guid("7AE2EC78-3A86-4B7B-901B-A30D1D99F4CA")]
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class RouteLayerExtensionClass : RouteLayerExtension, IRouteLayerExtension, ILayerExtensionDraw, IPersistStream, ISupportErrorInfo
    {
    }
}
