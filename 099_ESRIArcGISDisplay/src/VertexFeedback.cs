// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// The CoClass attribute makes new VertexFeedback() construct a VertexFeedbackClass, typed as
    /// IVertexFeedback for the caller.
    /// </summary>
    [ComImport, Guid("48A865EC-CDE2-4DCA-8977-CAC052B6D99E"), CoClass(typeof(VertexFeedbackClass))]
    public interface VertexFeedback : IVertexFeedback
    {
    }
}
