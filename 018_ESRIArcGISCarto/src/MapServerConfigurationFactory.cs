// Written from its callers; GUID generated here.
using System;
using ESRI.ArcGIS.Server;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Carto
{
    /// <summary>
    /// Inherits IConfigurationFactory from the ESRI.ArcGIS.Server namespace and names
    /// MapServerConfigurationFactoryClass as CoClass, so new MapServerConfigurationFactory() builds
    /// that class; no members are declared here.
    /// </summary>
    [ComImport, Guid("8AFF51B2-F83F-4D11-9E58-036B77D6BA5B"), CoClass(typeof(MapServerConfigurationFactoryClass))]
    public interface MapServerConfigurationFactory : IConfigurationFactory
    {
    }
}
