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
    /// Declares no members of its own beyond IGxObject. Writing new GxTaskServicesRootFolder()
    /// builds a GxTaskServicesRootFolderClass because ComImport and CoClass are set together.
    /// </summary>
    [ComImport, Guid("7B4258A1-243B-4CB1-9AC1-AF5E415414AE"), CoClass(typeof(GxTaskServicesRootFolderClass))]
    public interface GxTaskServicesRootFolder : IGxObject
    {
    }
}
