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
    /// Adds no members to IRasterFunction. Writing `new ComplexFunction()` creates a
    /// ComplexFunctionClass COM object through the CoClass attribute, and the result is typed as
    /// this interface.
    /// </summary>
    [ComImport, Guid("5034E958-03D2-4019-857F-EBA7B64CB8D6"), CoClass(typeof(ComplexFunctionClass))]
    public interface ComplexFunction : IRasterFunction
    {
    }
}
