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
    /// Inherits ILegendGroup. Its CoClass attribute makes `new LegendGroup()` build a
    /// LegendGroupClass COM instance, and the interface adds no members.
    /// </summary>
    [ComImport, Guid("A6EADB84-B2FA-4821-815E-40CDF8C58DEF"), CoClass(typeof(LegendGroupClass))]
    public interface LegendGroup : ILegendGroup
    {
    }
}
