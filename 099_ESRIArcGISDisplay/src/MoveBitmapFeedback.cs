// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Lets new MoveBitmapFeedback() create a MoveBitmapFeedbackClass object, exposed only through
    /// the members inherited from IMoveBitmapFeedback.
    /// </summary>
    [ComImport, Guid("A1C3287D-4E95-49CB-B93F-0813326ECA0B"), CoClass(typeof(MoveBitmapFeedbackClass))]
    public interface MoveBitmapFeedback : IMoveBitmapFeedback
    {
    }
}
