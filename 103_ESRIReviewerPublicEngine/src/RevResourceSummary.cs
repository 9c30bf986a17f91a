// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Reviewer.Public.Engine
{
    /// <summary>
    /// CoClass ties this interface to RevResourceSummaryClass, so `new RevResourceSummary()`
    /// creates that class; it adds nothing to IRevResourceSummary.
    /// </summary>
    [ComImport, Guid("0430F427-CB53-48B7-A015-39D6896FCAE3"), CoClass(typeof(RevResourceSummaryClass))]
    public interface RevResourceSummary : IRevResourceSummary
    {
    }
}
