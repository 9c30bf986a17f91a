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
    /// Empty filter interface; the CoClass attribute turns new GxFilterContainers() into COM
    /// creation of a GxFilterContainersClass, which callers reach only through the IGxObjectFilter
    /// members.
    /// </summary>
    [ComImport, Guid("E4A892F4-1D3B-48AE-B60D-66487D2A2F09"), CoClass(typeof(GxFilterContainersClass))]
    public interface GxFilterContainers : IGxObjectFilter
    {
    }
}
