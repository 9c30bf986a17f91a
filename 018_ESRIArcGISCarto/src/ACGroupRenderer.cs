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
    /// Lets new ACGroupRenderer() create an ACGroupRendererClass COM object, which callers then
    /// handle through the members this empty interface inherits from IACAxl.
    /// </summary>
    [ComImport, Guid("8250B8DA-B329-4899-B282-7087C5005214"), CoClass(typeof(ACGroupRendererClass))]
    public interface ACGroupRenderer : IACAxl
    {
    }
}
