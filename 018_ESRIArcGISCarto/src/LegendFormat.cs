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
    /// Lets C# code construct LegendFormatClass by writing `new LegendFormat()`. The result is
    /// typed as ILegendFormat, and no members are added.
    /// </summary>
    [ComImport, Guid("5F577EF5-2092-4ED3-9507-15132246086B"), CoClass(typeof(LegendFormatClass))]
    public interface LegendFormat : ILegendFormat
    {
    }
}
