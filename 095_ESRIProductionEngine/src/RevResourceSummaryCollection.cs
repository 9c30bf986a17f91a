// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// COM interface that adds nothing to IRevResourceSummaryCollection; new
    /// RevResourceSummaryCollection() creates RevResourceSummaryCollectionClass.
    /// </summary>
    [ComImport, Guid("C27B72EA-B618-44BB-BC77-86E363AD8BCD"), CoClass(typeof(RevResourceSummaryCollectionClass))]
    public interface RevResourceSummaryCollection : IRevResourceSummaryCollection
    {
    }
}
