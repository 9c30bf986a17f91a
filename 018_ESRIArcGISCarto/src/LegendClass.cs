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
    /// Interface over ILegendClass whose CoClass attribute makes `new LegendClass()` return a
    /// LegendClassClass COM object, with no added members.
    /// </summary>
    [ComImport, Guid("AD97AD00-6B94-419F-BA4A-5B5BAB405163"), CoClass(typeof(LegendClassClass))]
    public interface LegendClass : ILegendClass
    {
    }
}
