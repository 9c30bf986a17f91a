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
    /// Exposes only IDynamicGlyph. The CoClass attribute turns new DynamicGlyph() into creating a
    /// DynamicGlyphClass object.
    /// </summary>
    [ComImport, Guid("320E9412-B119-4E08-BACC-03B315E75B67"), CoClass(typeof(DynamicGlyphClass))]
    public interface DynamicGlyph : IDynamicGlyph
    {
    }
}
