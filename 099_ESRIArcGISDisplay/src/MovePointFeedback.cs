// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Lets new MovePointFeedback() create a MovePointFeedbackClass object, exposed only through
    /// the members inherited from IMovePointFeedback.
    /// </summary>
    [ComImport, Guid("D66EC85B-C5E5-481F-87E8-17EE018FA11A"), CoClass(typeof(MovePointFeedbackClass))]
    public interface MovePointFeedback : IMovePointFeedback
    {
    }
}
