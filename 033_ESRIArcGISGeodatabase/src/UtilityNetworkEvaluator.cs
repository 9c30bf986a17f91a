// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// Empty ComImport interface over IUtilityNetworkEvaluator; its CoClass attribute is what lets
    /// new UtilityNetworkEvaluator() compile and create UtilityNetworkEvaluatorClass at run time.
    /// </summary>
    [ComImport, Guid("62CC9D73-3B88-4B60-A07F-D990A4452595"), CoClass(typeof(UtilityNetworkEvaluatorClass))]
    public interface UtilityNetworkEvaluator : IUtilityNetworkEvaluator
    {
    }
}
