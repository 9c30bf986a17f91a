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
    /// Declares nothing of its own; the CoClass attribute maps new GxFilterPointFeatureClasses() to
    /// COM creation of a GxFilterPointFeatureClassesClass, which callers use through
    /// IGxObjectFilter.
    /// </summary>
    [ComImport, Guid("6C02B6B7-1E1C-4222-9D67-174F3C163E87"), CoClass(typeof(GxFilterPointFeatureClassesClass))]
    public interface GxFilterPointFeatureClasses : IGxObjectFilter
    {
    }
}
