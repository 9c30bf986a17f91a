// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Lets new NewTextFeedback() create a NewTextFeedbackClass object, exposed only through the
    /// members inherited from INewTextFeedback.
    /// </summary>
    [ComImport, Guid("2E54177F-5378-40DC-9FBC-31515F8FB322"), CoClass(typeof(NewTextFeedbackClass))]
    public interface NewTextFeedback : INewTextFeedback
    {
    }
}
