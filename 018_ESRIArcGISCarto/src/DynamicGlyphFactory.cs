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
    /// An empty alias for IDynamicGlyphFactory. Constructing it creates DynamicGlyphFactoryClass,
    /// as its CoClass attribute names.
    /// </summary>
    [ComImport, Guid("D452089C-8733-42C4-8F9D-9C5BBC0CC306"), CoClass(typeof(DynamicGlyphFactoryClass))]
    public interface DynamicGlyphFactory : IDynamicGlyphFactory
    {
    }
}
