// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.NetworkAnalyst
{
    /// <summary>
    /// Writing new NAStopRenderer() builds an NAStopRendererClass object, reached through the
    /// members of INAStopRenderer.
    /// </summary>
    [ComImport, Guid("10E387BA-F462-440A-9AAC-B49750C8E96C"), CoClass(typeof(NAStopRendererClass))]
    public interface NAStopRenderer : INAStopRenderer
    {
    }
}
