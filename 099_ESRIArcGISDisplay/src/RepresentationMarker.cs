// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// CoClass lets new RepresentationMarker() build a RepresentationMarkerClass; members are
    /// IRepresentationMarker's.
    /// </summary>
    [ComImport, Guid("8B3BCBA3-182A-4816-AC17-FF507A1C3F70"), CoClass(typeof(RepresentationMarkerClass))]
    public interface RepresentationMarker : IRepresentationMarker
    {
    }
}
