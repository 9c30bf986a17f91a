// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.DataSourcesRaster
{
    /// <summary>
    /// Declares no members beyond IRasterClassNames; the CoClass attribute maps new
    /// RasterClassNames() onto creating RasterClassNamesClass, typed as this interface.
    /// </summary>
    [ComImport, Guid("9E683C37-8A96-4DA2-80F7-2D3D297EEF23"), CoClass(typeof(RasterClassNamesClass))]
    public interface RasterClassNames : IRasterClassNames
    {
    }
}
