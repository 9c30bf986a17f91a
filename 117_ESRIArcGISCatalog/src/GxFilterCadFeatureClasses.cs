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
    /// Interface with an empty body over IGxObjectFilter; new GxFilterCadFeatureClasses() yields a
    /// GxFilterCadFeatureClassesClass instance, created through COM as the CoClass attribute
    /// directs.
    /// </summary>
    [ComImport, Guid("9A4772C0-E41D-44BD-8DCA-154B5AB3981D"), CoClass(typeof(GxFilterCadFeatureClassesClass))]
    public interface GxFilterCadFeatureClasses : IGxObjectFilter
    {
    }
}
