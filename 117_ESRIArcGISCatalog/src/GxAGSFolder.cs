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
    /// new GxAGSFolder() creates GxAGSFolderClass via CoClass; the interface itself declares no
    /// members.
    /// </summary>
    [ComImport, Guid("82EDF3D9-624B-4C5D-B1D6-DB9CF354F438"), CoClass(typeof(GxAGSFolderClass))]
    public interface GxAGSFolder : IGxObject
    {
    }
}
