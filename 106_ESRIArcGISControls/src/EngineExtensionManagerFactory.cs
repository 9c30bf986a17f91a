// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.SystemUI;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Controls
{
    /// <summary>
    /// Lets new EngineExtensionManagerFactory() create the EngineExtensionManagerFactoryClass COM
    /// object through the CoClass attribute; it adds no members, so callers work only through
    /// IEngineExtensionManagerFactory.
    /// </summary>
    [ComImport, Guid("EC0454CE-7368-40FC-B298-69ABCB2E9778"), CoClass(typeof(EngineExtensionManagerFactoryClass))]
    public interface EngineExtensionManagerFactory : IEngineExtensionManagerFactory
    {
    }
}
