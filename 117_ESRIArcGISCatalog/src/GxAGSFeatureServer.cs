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
    /// Constructing this interface creates GxAGSFeatureServerClass through CoClass and returns it
    /// as an IGxObject.
    /// </summary>
    [ComImport, Guid("D2885296-36A3-4D9A-A006-4C2A4C9BB2B4"), CoClass(typeof(GxAGSFeatureServerClass))]
    public interface GxAGSFeatureServer : IGxObject
    {
    }
}
