// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.TrackingAnalyst
{
    /// <summary>
    /// new TrackingLabel() yields a TrackingLabelClass via CoClass, typed as ITrackingLabel.
    /// </summary>
    [ComImport, Guid("66161DB5-0433-40C5-822A-1E36A41C2CA7"), CoClass(typeof(TrackingLabelClass))]
    public interface TrackingLabel : ITrackingLabel
    {
    }
}
