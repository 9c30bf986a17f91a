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
    /// Lets new AreaPatch() create an AreaPatchClass COM object whose members come only from
    /// IAreaPatch, since this interface declares nothing of its own.
    /// </summary>
    [ComImport, Guid("1DD20884-64A5-4A83-9BF3-FDE89A0EAD3F"), CoClass(typeof(AreaPatchClass))]
    public interface AreaPatch : IAreaPatch
    {
    }
}
