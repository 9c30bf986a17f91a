// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// CoClass maps new CalloutFeedback() onto CalloutFeedbackClass. Callers reach the object only
    /// through the ICalloutFeedback members it inherits.
    /// </summary>
    [ComImport, Guid("D1F4B339-88AA-4417-BA6C-D0043163AC3C"), CoClass(typeof(CalloutFeedbackClass))]
    public interface CalloutFeedback : ICalloutFeedback
    {
    }
}
