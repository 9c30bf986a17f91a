// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// COM interface that adds nothing to IRevResultHelper; new RevResultHelper() creates
    /// RevResultHelperClass through the CoClass attribute.
    /// </summary>
    [ComImport, Guid("9D1177D4-EACD-4DF9-A15B-A037E6DA55C7"), CoClass(typeof(RevResultHelperClass))]
    public interface RevResultHelper : IRevResultHelper
    {
    }
}
