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
    /// Wraps IPixelReader in an empty COM-imported interface. The CoClass attribute turns new
    /// SimplePixelReader() into creation of a SimplePixelReaderClass object through COM interop.
    /// </summary>
    [ComImport, Guid("EEC0097F-449C-4B4E-9297-6CD3104D7291"), CoClass(typeof(SimplePixelReaderClass))]
    public interface SimplePixelReader : IPixelReader
    {
    }
}
