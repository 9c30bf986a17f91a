// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Lets new NewCircleFeedback() create NewCircleFeedbackClass, typed as INewCircleFeedback2
    /// rather than as any earlier circle interface.
    /// </summary>
    [ComImport, Guid("13CD3F65-059A-4109-AAD3-E72DF39782D8"), CoClass(typeof(NewCircleFeedbackClass))]
    public interface NewCircleFeedback : INewCircleFeedback2
    {
    }
}
