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
    /// Declares PansharpeningFilter as a COM interface that adds nothing to IPixelFilter; through
    /// its CoClass attribute, new PansharpeningFilter() in C# creates a PansharpeningFilterClass
    /// object.
    /// </summary>
    [ComImport, Guid("62B2A2D0-BDD4-4822-8FE9-8A5A7E5E2558"), CoClass(typeof(PansharpeningFilterClass))]
    public interface PansharpeningFilter : IPixelFilter
    {
    }
}
