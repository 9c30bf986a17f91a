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
    /// Exposes exactly the IGxObject members. The CoClass attribute binds construction to
    /// GxTaskServicesFolderClass, so new GxTaskServicesFolder() returns that COM object.
    /// </summary>
    [ComImport, Guid("FEBD758B-2114-4FCA-BD6A-5B35BD8B4CC3"), CoClass(typeof(GxTaskServicesFolderClass))]
    public interface GxTaskServicesFolder : IGxObject
    {
    }
}
