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
    /// The CoClass attribute makes new on this interface create DECoverageFeatureClassTypeClass,
    /// which is exposed through IDECoverageFeatureClassType.
    /// </summary>
    [ComImport, Guid("BC64A785-EDF8-4555-99E1-A131C7948AD2"), CoClass(typeof(DECoverageFeatureClassTypeClass))]
    public interface DECoverageFeatureClassType : IDECoverageFeatureClassType
    {
    }
}
