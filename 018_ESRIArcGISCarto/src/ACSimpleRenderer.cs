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
    /// A new ACSimpleRenderer() call builds the ACSimpleRendererClass COM object through the
    /// CoClass attribute and exposes it only by the members IACAxl declares.
    /// </summary>
    [ComImport, Guid("AF9D09FE-6374-4758-8353-86CEE0FAAFA4"), CoClass(typeof(ACSimpleRendererClass))]
    public interface ACSimpleRenderer : IACAxl
    {
    }
}
