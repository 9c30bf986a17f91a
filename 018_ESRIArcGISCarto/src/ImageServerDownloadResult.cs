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
    /// COM-imported interface inheriting IImageServerDownloadResult. Writing `new` on it creates an
    /// ImageServerDownloadResultClass instance, as the CoClass attribute directs, and it adds no
    /// members.
    /// </summary>
    [ComImport, Guid("66A4C2E6-9EB7-4226-B005-07D671751810"), CoClass(typeof(ImageServerDownloadResultClass))]
    public interface ImageServerDownloadResult : IImageServerDownloadResult
    {
    }
}
