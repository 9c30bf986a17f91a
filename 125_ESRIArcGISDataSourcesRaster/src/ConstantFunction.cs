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
    /// Adds no members to IRasterFunction. Because of the CoClass attribute, `new
    /// ConstantFunction()` creates a ConstantFunctionClass COM object, and callers use it through
    /// the inherited IRasterFunction members.
    /// </summary>
    [ComImport, Guid("693C9E66-7193-4918-8279-D8C870309D6D"), CoClass(typeof(ConstantFunctionClass))]
    public interface ConstantFunction : IRasterFunction
    {
    }
}
