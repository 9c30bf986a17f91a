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
    /// Makes the ImageServerIdentifyResultClass coclass constructible through its interface. `new
    /// ImageServerIdentifyResult()` returns that COM object with the inherited
    /// IImageServerIdentifyResult members.
    /// </summary>
    [ComImport, Guid("E3EA5AE6-781F-4E80-B288-E6842B74312D"), CoClass(typeof(ImageServerIdentifyResultClass))]
    public interface ImageServerIdentifyResult : IImageServerIdentifyResult
    {
    }
}
