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
    /// Because of CoClass, new GxAGSDraft() creates GxAGSDraftClass, typed as this
    /// IGxObject-derived interface.
    /// </summary>
    [ComImport, Guid("D565EE19-69DE-41D1-AF9A-66BF2A74651B"), CoClass(typeof(GxAGSDraftClass))]
    public interface GxAGSDraft : IGxObject
    {
    }
}
