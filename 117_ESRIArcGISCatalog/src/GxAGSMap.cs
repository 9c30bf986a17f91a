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
    /// CoClass links this interface to GxAGSMapClass, so new GxAGSMap() yields that object typed as
    /// IGxObject.
    /// </summary>
    [ComImport, Guid("1399803C-9442-4097-933E-332EDC497E1B"), CoClass(typeof(GxAGSMapClass))]
    public interface GxAGSMap : IGxObject
    {
    }
}
