// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Lets new ModifySegmentFeedback() create ModifySegmentFeedbackClass, but typed so that only
    /// the general IDisplayFeedback members are reachable.
    /// </summary>
    [ComImport, Guid("EF0D215E-FAB4-4FA0-BD25-039A58B18844"), CoClass(typeof(ModifySegmentFeedbackClass))]
    public interface ModifySegmentFeedback : IDisplayFeedback
    {
    }
}
