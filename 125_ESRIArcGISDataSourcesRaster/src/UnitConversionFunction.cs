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
    /// Gives IRasterFunction a creatable COM-imported alias with no added members. Writing new
    /// UnitConversionFunction() instantiates UnitConversionFunctionClass through the CoClass
    /// attribute.
    /// </summary>
    [ComImport, Guid("DA2EBDE3-4C4E-46F6-8DBD-264353E9BB0B"), CoClass(typeof(UnitConversionFunctionClass))]
    public interface UnitConversionFunction : IRasterFunction
    {
    }
}
