// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Lets new MoveTextFeedback() create a MoveTextFeedbackClass object, exposed only through the
    /// members inherited from IMoveTextFeedback.
    /// </summary>
    [ComImport, Guid("247B2C4B-A3AA-4B15-8372-E67317C56F11"), CoClass(typeof(MoveTextFeedbackClass))]
    public interface MoveTextFeedback : IMoveTextFeedback
    {
    }
}
