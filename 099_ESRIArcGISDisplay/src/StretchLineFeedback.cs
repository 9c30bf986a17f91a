// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// The CoClass attribute makes new StretchLineFeedback() construct a StretchLineFeedbackClass,
    /// seen through its IStretchLineFeedback members.
    /// </summary>
    [ComImport, Guid("A3847811-430A-46E9-B053-5AD8093A89D1"), CoClass(typeof(StretchLineFeedbackClass))]
    public interface StretchLineFeedback : IStretchLineFeedback
    {
    }
}
