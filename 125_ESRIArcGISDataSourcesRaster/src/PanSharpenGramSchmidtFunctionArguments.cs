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
    /// Declares PanSharpenGramSchmidtFunctionArguments as an empty COM interface over
    /// IRasterFunctionArguments; the CoClass attribute means new
    /// PanSharpenGramSchmidtFunctionArguments() in C# creates a
    /// PanSharpenGramSchmidtFunctionArgumentsClass object behind the interface.
    /// </summary>
    [ComImport, Guid("5B900D81-A362-43B2-891B-6CFACCEC3899"), CoClass(typeof(PanSharpenGramSchmidtFunctionArgumentsClass))]
    public interface PanSharpenGramSchmidtFunctionArguments : IRasterFunctionArguments
    {
    }
}
