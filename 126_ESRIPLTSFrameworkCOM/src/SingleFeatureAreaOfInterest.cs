// Written from its callers; GUID generated here.
using ESRI.Production.Engine;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.PLTS.Framework.COM
{
    /// <summary>
    /// Wraps ISingleFeatureAreaOfInterest without adding members. The CoClass attribute routes new
    /// SingleFeatureAreaOfInterest() to SingleFeatureAreaOfInterestClass.
    /// </summary>
    [ComImport, Guid("22550B8E-BC19-45D8-9441-8E549A2DBE10"), CoClass(typeof(SingleFeatureAreaOfInterestClass))]
    public interface SingleFeatureAreaOfInterest : ISingleFeatureAreaOfInterest
    {
    }
}
