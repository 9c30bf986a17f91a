// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.Schematic
{
    /// <summary>
    /// A COM interop type. Writing new NgDrawing() compiles into creating an NgDrawingClass
    /// instance and casting it to this interface, which adds nothing beyond INgDrawing.
    /// </summary>
    [ComImport, Guid("66A84D5D-B3DC-4992-9AA7-B155616198DA"), CoClass(typeof(NgDrawingClass))]
    public interface NgDrawing : INgDrawing
    {
    }
}
