// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Lets new MoveImageFeedback() create a MoveImageFeedbackClass object, exposed only through
    /// the members inherited from IMoveImageFeedback.
    /// </summary>
    [ComImport, Guid("884CC2CF-005C-47B3-82B9-6A84853BE540"), CoClass(typeof(MoveImageFeedbackClass))]
    public interface MoveImageFeedback : IMoveImageFeedback
    {
    }
}
