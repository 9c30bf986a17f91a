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
    /// Declares an empty COM-imported interface over ITiePoint. The CoClass attribute lets callers
    /// write new TiePoint() and get a TiePointClass instance.
    /// </summary>
    [ComImport, Guid("BB9E3434-ED9E-4E57-AB4C-5770AE424C87"), CoClass(typeof(TiePointClass))]
    public interface TiePoint : ITiePoint
    {
    }
}
