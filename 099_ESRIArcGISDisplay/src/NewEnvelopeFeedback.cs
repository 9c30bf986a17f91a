// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Lets new NewEnvelopeFeedback() create a NewEnvelopeFeedbackClass object, exposed only
    /// through the members inherited from INewEnvelopeFeedback.
    /// </summary>
    [ComImport, Guid("A5759E7A-2431-4C34-AD07-85BCEB608A19"), CoClass(typeof(NewEnvelopeFeedbackClass))]
    public interface NewEnvelopeFeedback : INewEnvelopeFeedback
    {
    }
}
