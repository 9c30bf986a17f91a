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
    /// Adds no members of its own; its CoClass attribute lets callers write new
    /// ReviewerBatchJobHelper(), which the compiler turns into creating
    /// ReviewerBatchJobHelperClass.
    /// </summary>
    [ComImport, Guid("A175FFD5-88C7-4257-8E6D-13AE58606191"), CoClass(typeof(ReviewerBatchJobHelperClass))]
    public interface ReviewerBatchJobHelper : IReviewerBatchJobHelper
    {
    }
}
