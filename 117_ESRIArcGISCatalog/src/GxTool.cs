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
    /// An empty IGxObject extension. A cast to it runs a COM interface query on this GUID, and new
    /// produces a GxToolClass.
    /// </summary>
    [ComImport, Guid("B26432C2-7EB8-49E7-BD08-FFB06BCDD3D7"), CoClass(typeof(GxToolClass))]
    public interface GxTool : IGxObject
    {
    }
}
