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
    /// Same shape as the WMS filter: an empty extension of IGxObjectFilter. Its CoClass attribute
    /// makes new create a GxFilterWMTSConnectionClass through COM interop.
    /// </summary>
    [ComImport, Guid("D4AFDC4B-3004-4F70-82A2-59BA02056C8B"), CoClass(typeof(GxFilterWMTSConnectionClass))]
    public interface GxFilterWMTSConnection : IGxObjectFilter
    {
    }
}
