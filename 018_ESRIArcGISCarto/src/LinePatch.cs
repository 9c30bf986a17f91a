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
    /// Inherits ILinePatch. The CoClass attribute makes `new LinePatch()` instantiate
    /// LinePatchClass, and the empty body adds nothing.
    /// </summary>
    [ComImport, Guid("E9B3E222-0FFD-4901-AD77-2B24DE8F7D6E"), CoClass(typeof(LinePatchClass))]
    public interface LinePatch : ILinePatch
    {
    }
}
