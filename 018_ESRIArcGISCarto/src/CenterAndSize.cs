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
    /// Adds nothing to IMapArea. Through CoClass, new CenterAndSize() instantiates
    /// CenterAndSizeClass, so callers never name the class.
    /// </summary>
    [ComImport, Guid("82FA0477-7D4F-4299-BAC7-9D947E4DD7E3"), CoClass(typeof(CenterAndSizeClass))]
    public interface CenterAndSize : IMapArea
    {
    }
}
