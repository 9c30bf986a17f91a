// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Lets new NewTextBezierCurveFeedback() create a NewTextBezierCurveFeedbackClass object,
    /// exposed only through the members inherited from INewTextBezierCurveFeedback.
    /// </summary>
    [ComImport, Guid("8643612E-958C-4E6D-8A56-BA99EB286A77"), CoClass(typeof(NewTextBezierCurveFeedbackClass))]
    public interface NewTextBezierCurveFeedback : INewTextBezierCurveFeedback
    {
    }
}
