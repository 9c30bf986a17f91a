// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// Has an empty body over IThumbnailInfo; through CoClass, `new ThumbnailInfo()` creates a
    /// ThumbnailInfoClass instance typed by this interface.
    /// </summary>
    [ComImport, Guid("CEBA46D2-5F9D-4C72-A4DB-1FAEA393BD19"), CoClass(typeof(ThumbnailInfoClass))]
    public interface ThumbnailInfo : IThumbnailInfo
    {
    }
}
