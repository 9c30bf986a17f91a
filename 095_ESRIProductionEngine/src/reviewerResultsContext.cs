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
    /// Explicit values 0 to 8 cross COM as integers; reviewerResultsContext_Unknown is 7, not 0.
    /// </summary>
    [Guid("E02A7349-30D4-489D-8976-FAE1102F4FD9")]
    public enum reviewerResultsContext
    {
        /// <summary>
        /// Being 0, this is also what a freshly declared or zeroed reviewerResultsContext holds.
        /// </summary>
        revResultsContextBatchJob = 0,
        reviewerSession = 1,
        reviewerResultsContextFeature = 2,
        reviewerResultsContextMiniBrowser = 3,
        ResultsContextBatch = 4,
        reviewerResultsContextDefault = 5,
        reviewerResultsContextOverlap = 6,
        reviewerResultsContext_Unknown = 7,
        reviewerResultsValidate = 8,
    }
}
