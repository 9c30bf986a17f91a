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
    /// Exposes IExportInfoGenerator unchanged. The CoClass attribute makes constructing
    /// ExportInfoGenerator create an ExportInfoGeneratorClass object.
    /// </summary>
    [ComImport, Guid("F027AC39-3BC6-4055-9113-7136D9AF28C2"), CoClass(typeof(ExportInfoGeneratorClass))]
    public interface ExportInfoGenerator : IExportInfoGenerator
    {
    }
}
