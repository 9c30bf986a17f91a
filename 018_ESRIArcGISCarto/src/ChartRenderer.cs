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
    /// Adds no members to IChartRenderer. Constructing ChartRenderer is compiled into creating a
    /// ChartRendererClass instance.
    /// </summary>
    [ComImport, Guid("87A8F02B-B61B-4663-9031-490640BEB0CE"), CoClass(typeof(ChartRendererClass))]
    public interface ChartRenderer : IChartRenderer
    {
    }
}
