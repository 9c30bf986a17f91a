// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Lets new NewRectangleFeedback() create NewRectangleFeedbackClass, typed so that only the
    /// IDisplayFeedback2 members are reachable without a cast.
    /// </summary>
    [ComImport, Guid("B728B5D1-3AED-43DD-9917-A67A60C3F57E"), CoClass(typeof(NewRectangleFeedbackClass))]
    public interface NewRectangleFeedback : IDisplayFeedback2
    {
    }
}
