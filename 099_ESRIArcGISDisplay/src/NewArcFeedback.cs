// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Lets new NewArcFeedback() create NewArcFeedbackClass, typed so that only the general
    /// IDisplayFeedback members are reachable.
    /// </summary>
    [ComImport, Guid("F803862D-FEB2-4AFA-B894-05C2C845F8A7"), CoClass(typeof(NewArcFeedbackClass))]
    public interface NewArcFeedback : IDisplayFeedback
    {
    }
}
