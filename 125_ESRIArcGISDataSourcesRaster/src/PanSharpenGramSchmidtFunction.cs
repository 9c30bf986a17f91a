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
    /// Declares PanSharpenGramSchmidtFunction as a COM interface adding no members to
    /// IRasterFunction; through its CoClass attribute, new PanSharpenGramSchmidtFunction() in C#
    /// creates a PanSharpenGramSchmidtFunctionClass instance.
    /// </summary>
    [ComImport, Guid("32A3E2A8-630B-4A42-8EF6-63A53D3CDAFD"), CoClass(typeof(PanSharpenGramSchmidtFunctionClass))]
    public interface PanSharpenGramSchmidtFunction : IRasterFunction
    {
    }
}
