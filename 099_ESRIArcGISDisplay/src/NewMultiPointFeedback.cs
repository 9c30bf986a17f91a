// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Lets new NewMultiPointFeedback() create a NewMultiPointFeedbackClass object, exposed only
    /// through the members inherited from INewMultiPointFeedback.
    /// </summary>
    [ComImport, Guid("E386CFD2-729D-4374-83A3-E881B43A927C"), CoClass(typeof(NewMultiPointFeedbackClass))]
    public interface NewMultiPointFeedback : INewMultiPointFeedback
    {
    }
}
