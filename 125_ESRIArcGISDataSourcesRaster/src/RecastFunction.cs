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
    /// Adds no members to IRasterFunction; the CoClass attribute maps new RecastFunction() to the
    /// construction of a RecastFunctionClass object.
    /// </summary>
    [ComImport, Guid("35868001-7AF7-42E0-95DB-62211FBCE862"), CoClass(typeof(RecastFunctionClass))]
    public interface RecastFunction : IRasterFunction
    {
    }
}
