namespace ESRI.ArcGIS.Location
{

    using System;
    using System.Runtime.InteropServices;
    using ESRI.ArcGIS.esriSystem;
    using ESRI.ArcGIS.Geodatabase;
    using ESRI.ArcGIS.Geometry;

    /// <summary>
    /// COM-imported coclass: new creates the registered COM object through this CLSID, so the Guid
    /// must match the registry entry. The class body stays empty because every member comes from
    /// the listed interfaces.
    /// </summary>
    [Guid("63BE9174-B8C7-11D3-9F7C-00C04F6BDF06")]
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class RouteEventSourceNameClass : RouteEventSourceName, IName, IDatasetName, IFeatureClassName, IRouteEventSourceName, IPersistStream, ISupportErrorInfo
    {
    }
}
