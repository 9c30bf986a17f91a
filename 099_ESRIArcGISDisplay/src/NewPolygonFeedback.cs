// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Lets new NewPolygonFeedback() create a NewPolygonFeedbackClass object, exposed only through
    /// the members inherited from INewPolygonFeedback.
    /// </summary>
    [ComImport, Guid("62CB6C0D-E924-445C-9BBC-255673F2D9CA"), CoClass(typeof(NewPolygonFeedbackClass))]
    public interface NewPolygonFeedback : INewPolygonFeedback
    {
    }
}
