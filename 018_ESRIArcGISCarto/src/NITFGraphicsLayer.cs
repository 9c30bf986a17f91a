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
    /// CoClass attribute lets new NITFGraphicsLayer() create NITFGraphicsLayerClass; the empty body
    /// leaves INITFGraphicsLayer as the only source of callable members.
    /// </summary>
    [ComImport, Guid("6B2A9BC7-044B-48E6-869C-98DD26DB2E4A"), CoClass(typeof(NITFGraphicsLayerClass))]
    public interface NITFGraphicsLayer : INITFGraphicsLayer
    {
    }
}
