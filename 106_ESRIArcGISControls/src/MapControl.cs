// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.SystemUI;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Controls
{
    /// <summary>
    /// The CoClass binding lets C# write new MapControl() to create a MapControlClass, returned as
    /// an IMapControlDefault-based reference.
    /// </summary>
    [ComImport, Guid("C10B70D7-EB5D-44B6-9938-7942368966B8"), CoClass(typeof(MapControlClass))]
    public interface MapControl : IMapControlDefault
    {
    }
}
