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
    /// The ComImport and CoClass attributes make `new HorizontalLegendItem()` yield a
    /// HorizontalLegendItemClass object, and callers see only the IHorizontalLegendItem members.
    /// </summary>
    [ComImport, Guid("E10B8A62-7D82-4035-82A8-2BC58CB948CD"), CoClass(typeof(HorizontalLegendItemClass))]
    public interface HorizontalLegendItem : IHorizontalLegendItem
    {
    }
}
