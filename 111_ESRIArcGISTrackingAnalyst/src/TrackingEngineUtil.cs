// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.esriSystem;
using stdole;

namespace ESRI.ArcGIS.TrackingAnalyst
{
    /// <summary>
    /// new TrackingEngineUtil() creates a TrackingEngineUtilClass through CoClass, typed as
    /// ITrackingEngineUtil rather than ITrackingEngineUtil2.
    /// </summary>
    [ComImport, Guid("7F36AEF5-075C-41A9-8317-4173F1C6C5B5"), CoClass(typeof(TrackingEngineUtilClass))]
    public interface TrackingEngineUtil : ITrackingEngineUtil
    {
    }
}
