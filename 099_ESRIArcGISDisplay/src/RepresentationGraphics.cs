// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// CoClass lets new RepresentationGraphics() build a RepresentationGraphicsClass; members are
    /// IRepresentationGraphics'.
    /// </summary>
    [ComImport, Guid("D87E0D11-D883-4E89-959D-F59F68F8B759"), CoClass(typeof(RepresentationGraphicsClass))]
    public interface RepresentationGraphics : IRepresentationGraphics
    {
    }
}
