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
    /// COM interface over IGxObjectFilter with no members of its own; C# code that constructs
    /// GxFilterCoverages gets a GxFilterCoveragesClass object, as its CoClass attribute directs.
    /// </summary>
    [ComImport, Guid("CE7C527E-F347-41AD-96D2-F042C479FABA"), CoClass(typeof(GxFilterCoveragesClass))]
    public interface GxFilterCoverages : IGxObjectFilter
    {
    }
}
