// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Binds ILineMovePointFeedback to LineMovePointFeedbackClass, so new LineMovePointFeedback()
    /// creates that COM class without the caller naming the class itself.
    /// </summary>
    [ComImport, Guid("6ED306FC-B4C0-44AD-AF61-E754A01923AE"), CoClass(typeof(LineMovePointFeedbackClass))]
    public interface LineMovePointFeedback : ILineMovePointFeedback
    {
    }
}
