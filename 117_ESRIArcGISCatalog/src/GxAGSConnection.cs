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
    /// CoClass maps this interface to GxAGSConnectionClass; creating it with new gives that object
    /// typed as IGxObject.
    /// </summary>
    [ComImport, Guid("AA490C7F-5CC6-429E-A0B9-9928AE3F53A3"), CoClass(typeof(GxAGSConnectionClass))]
    public interface GxAGSConnection : IGxObject
    {
    }
}
