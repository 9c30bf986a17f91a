// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Lets new NewEllipseFeedback() create NewEllipseFeedbackClass, typed so that only the
    /// IDisplayFeedback2 members are reachable.
    /// </summary>
    [ComImport, Guid("434DEDA0-CBC4-400F-B172-3B30D6B74D61"), CoClass(typeof(NewEllipseFeedbackClass))]
    public interface NewEllipseFeedback : IDisplayFeedback2
    {
    }
}
