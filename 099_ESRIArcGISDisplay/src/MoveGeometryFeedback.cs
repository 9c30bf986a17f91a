// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Lets new MoveGeometryFeedback() create a MoveGeometryFeedbackClass object, exposed only
    /// through the members inherited from IMoveGeometryFeedback.
    /// </summary>
    [ComImport, Guid("6D39196B-7393-451F-9F7A-09BA891AC913"), CoClass(typeof(MoveGeometryFeedbackClass))]
    public interface MoveGeometryFeedback : IMoveGeometryFeedback
    {
    }
}
