// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// With no members of its own, it carries IRasterDef; the CoClass attribute routes `new
    /// RasterDef()` to RasterDefClass creation.
    /// </summary>
    [ComImport, Guid("103C79C7-6FB8-4A98-B74C-01B205CD6A86"), CoClass(typeof(RasterDefClass))]
    public interface RasterDef : IRasterDef
    {
    }
}
