// Written from its callers.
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
    /// Void delegate that receives an IGxObject as A_1. ComVisible(false) means COM clients cannot
    /// see or call it.
    /// </summary>
    [ComVisible(false)]
    public delegate void IGxCatalogEvents_OnObjectChangedEventHandler(ESRI.ArcGIS.Catalog.IGxObject A_1);
}
