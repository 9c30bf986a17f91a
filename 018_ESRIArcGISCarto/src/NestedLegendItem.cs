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
    /// Empty interface marked ComImport that inherits INestedLegendItem and names
    /// NestedLegendItemClass as CoClass, so new NestedLegendItem() constructs that class.
    /// </summary>
    [ComImport, Guid("DFDEE489-EE68-47A9-8490-0DF378F511A0"), CoClass(typeof(NestedLegendItemClass))]
    public interface NestedLegendItem : INestedLegendItem
    {
    }
}
