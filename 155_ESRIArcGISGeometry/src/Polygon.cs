// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Geometry
{
    [ComImport, Guid("49634D67-099A-4C0E-9E7E-52E6EAA1F206"), CoClass(typeof(PolygonClass))]
    public interface Polygon : IPointCollection
    {
    }
}
