// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Lets new MoveCurvedTextFeedback() create a MoveCurvedTextFeedbackClass object, exposed only
    /// through the members inherited from IMoveCurvedTextFeedback.
    /// </summary>
    [ComImport, Guid("49B30168-E531-456C-BA06-1121870800FA"), CoClass(typeof(MoveCurvedTextFeedbackClass))]
    public interface MoveCurvedTextFeedback : IMoveCurvedTextFeedback
    {
    }
}
