// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Lets new MoveLineFeedback() create a MoveLineFeedbackClass object, exposed only through the
    /// members inherited from IMoveLineFeedback.
    /// </summary>
    [ComImport, Guid("0BABA680-6D94-4468-BF88-F395A79B3C3A"), CoClass(typeof(MoveLineFeedbackClass))]
    public interface MoveLineFeedback : IMoveLineFeedback
    {
    }
}
