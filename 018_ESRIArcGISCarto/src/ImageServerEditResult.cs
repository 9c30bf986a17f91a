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
    /// Interface whose only job is creation: `new ImageServerEditResult()` yields an
    /// ImageServerEditResultClass object through CoClass, offering exactly the
    /// IImageServerEditResult members.
    /// </summary>
    [ComImport, Guid("4659E80C-DC64-451E-94E5-F7B01DCBB57F"), CoClass(typeof(ImageServerEditResultClass))]
    public interface ImageServerEditResult : IImageServerEditResult
    {
    }
}
