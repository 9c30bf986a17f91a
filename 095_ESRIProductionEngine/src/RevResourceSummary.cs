// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// COM interface that adds nothing to IRevResourceSummary; the CoClass attribute makes new
    /// RevResourceSummary() create RevResourceSummaryClass.
    /// </summary>
    [ComImport, Guid("20433BCD-EA2E-410A-A147-767751E01261"), CoClass(typeof(RevResourceSummaryClass))]
    public interface RevResourceSummary : IRevResourceSummary
    {
    }
}
