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
    /// Adds no members beyond IRasterFunction. Its CoClass attribute makes `new ContourFunction()`
    /// create a ContourFunctionClass COM object, which callers reach only through the
    /// IRasterFunction members.
    /// </summary>
    [ComImport, Guid("CEDF03CF-2EAF-48AF-BBA0-951EE6F3A237"), CoClass(typeof(ContourFunctionClass))]
    public interface ContourFunction : IRasterFunction
    {
    }
}
