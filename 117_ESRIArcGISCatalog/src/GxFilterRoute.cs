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
    /// COM interface with no members of its own; constructing GxFilterRoute creates a
    /// GxFilterRouteClass through COM, as its CoClass attribute directs, and callers use the
    /// IGxObjectFilter members.
    /// </summary>
    [ComImport, Guid("6C7457CB-FE60-4AE6-9CC4-DCB72DB8182A"), CoClass(typeof(GxFilterRouteClass))]
    public interface GxFilterRoute : IGxObjectFilter
    {
    }
}
