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
    /// Declares LandsatMSSBuilder as an empty COM interface over IRasterBuilder; the CoClass
    /// attribute means new LandsatMSSBuilder() in C# instantiates LandsatMSSBuilderClass behind the
    /// interface.
    /// </summary>
    [ComImport, Guid("9614E7A7-8C4B-4867-8403-FE80A880B872"), CoClass(typeof(LandsatMSSBuilderClass))]
    public interface LandsatMSSBuilder : IRasterBuilder
    {
    }
}
