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
    /// `new GraphicElements()` yields a GraphicElementsClass object, and callers see only the
    /// members of IGraphicElements.
    /// </summary>
    [ComImport, Guid("AF975950-6505-493B-97A8-8CA55E26AC83"), CoClass(typeof(GraphicElementsClass))]
    public interface GraphicElements : IGraphicElements
    {
    }
}
