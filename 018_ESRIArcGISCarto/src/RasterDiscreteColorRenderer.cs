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
    /// COM-imported interface over IRasterDiscreteColorRenderer, with CoClass
    /// RasterDiscreteColorRendererClass so that new RasterDiscreteColorRenderer() creates that
    /// class; nothing is declared beyond the inherited members.
    /// </summary>
    [ComImport, Guid("21E9EA39-B506-4B16-848C-DADAA2599A94"), CoClass(typeof(RasterDiscreteColorRendererClass))]
    public interface RasterDiscreteColorRenderer : IRasterDiscreteColorRenderer
    {
    }
}
