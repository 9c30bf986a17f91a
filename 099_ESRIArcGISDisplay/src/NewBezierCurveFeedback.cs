// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Lets new NewBezierCurveFeedback() create a NewBezierCurveFeedbackClass object, exposed only
    /// through the members inherited from INewBezierCurveFeedback.
    /// </summary>
    [ComImport, Guid("914052D3-4766-4882-AA1D-C25CEA5C6EF1"), CoClass(typeof(NewBezierCurveFeedbackClass))]
    public interface NewBezierCurveFeedback : INewBezierCurveFeedback
    {
    }
}
