// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Reviewer.Public.Engine
{
    /// <summary>
    /// CoClass ties this interface to RevResourceRowClass, so `new RevResourceRow()` creates that
    /// class; it adds no members to IRevResource.
    /// </summary>
    [ComImport, Guid("35623B42-B207-4431-9845-6FA262C476F3"), CoClass(typeof(RevResourceRowClass))]
    public interface RevResourceRow : IRevResource
    {
    }
}
