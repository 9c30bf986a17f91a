// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Typed by ILineMovePointFeedback rather than an interface of its own name. new
    /// BezierMovePointFeedback() creates BezierMovePointFeedbackClass through CoClass.
    /// </summary>
    [ComImport, Guid("83947609-D8EB-48B0-B454-F96CA87E81C6"), CoClass(typeof(BezierMovePointFeedbackClass))]
    public interface BezierMovePointFeedback : ILineMovePointFeedback
    {
    }
}
