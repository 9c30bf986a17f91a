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
    /// Typed as an IRaster, so new RenderedRaster() creates RenderedRasterClass via CoClass and is
    /// usable wherever an IRaster is expected.
    /// </summary>
    [ComImport, Guid("AAD493A7-8226-4CB8-81E4-4A97A3684EEE"), CoClass(typeof(RenderedRasterClass))]
    public interface RenderedRaster : IRaster
    {
    }
}
