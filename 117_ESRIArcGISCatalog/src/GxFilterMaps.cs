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
    /// COM interface with no members of its own; new GxFilterMaps() creates the GxFilterMapsClass
    /// named in CoClass, and callers use its IGxObjectFilter members.
    /// </summary>
    [ComImport, Guid("4088EE6B-81C6-466F-AE86-5414EEDF7600"), CoClass(typeof(GxFilterMapsClass))]
    public interface GxFilterMaps : IGxObjectFilter
    {
    }
}
