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
    /// Inherits ILegendClassFormat and declares nothing else. `new LegendClassFormat()` creates a
    /// LegendClassFormatClass instance, as named by the CoClass attribute.
    /// </summary>
    [ComImport, Guid("6153855C-258B-4BEE-9F50-9B38FE252F4B"), CoClass(typeof(LegendClassFormatClass))]
    public interface LegendClassFormat : ILegendClassFormat
    {
    }
}
