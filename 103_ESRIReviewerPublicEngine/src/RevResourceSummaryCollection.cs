// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Reviewer.Public.Engine
{
    /// <summary>
    /// CoClass ties this interface to RevResourceSummaryCollectionClass, so `new
    /// RevResourceSummaryCollection()` creates that class; it adds nothing to
    /// IRevResourceSummaryCollection.
    /// </summary>
    [ComImport, Guid("961ECDF2-FF52-42C6-9B14-13A08F1CDC69"), CoClass(typeof(RevResourceSummaryCollectionClass))]
    public interface RevResourceSummaryCollection : IRevResourceSummaryCollection
    {
    }
}
