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
    /// Shares the IRasterFunction contract with the other function interfaces here and adds
    /// nothing; new RasterFunctionTemplate() creates RasterFunctionTemplateClass through CoClass.
    /// </summary>
    [ComImport, Guid("4228C393-FD9C-4D19-A9D4-05D9E4E0043E"), CoClass(typeof(RasterFunctionTemplateClass))]
    public interface RasterFunctionTemplate : IRasterFunction
    {
    }
}
