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
    /// An empty interface over IClassBreaksRenderer. Its CoClass attribute makes new
    /// ClassBreaksRenderer() produce a ClassBreaksRendererClass object.
    /// </summary>
    [ComImport, Guid("6A6868D9-7C91-466A-A0F3-105EE9F79F63"), CoClass(typeof(ClassBreaksRendererClass))]
    public interface ClassBreaksRenderer : IClassBreaksRenderer
    {
    }
}
