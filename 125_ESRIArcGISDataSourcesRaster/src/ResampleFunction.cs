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
    /// Inherits only IRasterFunction and adds nothing; the CoClass attribute makes new
    /// ResampleFunction() construct a ResampleFunctionClass object.
    /// </summary>
    [ComImport, Guid("6BF3485C-5F33-4912-8B14-F74105899646"), CoClass(typeof(ResampleFunctionClass))]
    public interface ResampleFunction : IRasterFunction
    {
    }
}
