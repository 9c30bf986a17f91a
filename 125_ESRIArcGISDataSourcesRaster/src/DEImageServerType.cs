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
    /// Adds no members beyond IDEImageServerType. Because of the CoClass attribute, `new
    /// DEImageServerType()` creates a DEImageServerTypeClass COM object, which callers use through
    /// the inherited IDEImageServerType members.
    /// </summary>
    [ComImport, Guid("870483E1-BEDE-4C7B-8E3B-7BA6CD655725"), CoClass(typeof(DEImageServerTypeClass))]
    public interface DEImageServerType : IDEImageServerType
    {
    }
}
