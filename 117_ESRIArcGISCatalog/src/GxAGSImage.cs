// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Catalog
{
    /// <summary>
    /// Through CoClass, new GxAGSImage() creates GxAGSImageClass; the interface adds nothing to
    /// IGxObject.
    /// </summary>
    [ComImport, Guid("B6B19107-D133-4EAE-99F0-0248CD0F5FDA"), CoClass(typeof(GxAGSImageClass))]
    public interface GxAGSImage : IGxObject
    {
    }
}
