// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Lets new ModifyCircularArcFeedback() create ModifyCircularArcFeedbackClass, but typed so
    /// that only the general IDisplayFeedback members are reachable.
    /// </summary>
    [ComImport, Guid("63EF4B9D-933F-4042-BA5E-312255237310"), CoClass(typeof(ModifyCircularArcFeedbackClass))]
    public interface ModifyCircularArcFeedback : IDisplayFeedback
    {
    }
}
