// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Lets new MovePolygonFeedback() create a MovePolygonFeedbackClass object, exposed only
    /// through the members inherited from IMovePolygonFeedback.
    /// </summary>
    [ComImport, Guid("22646272-B325-4B65-BA77-18CA77743099"), CoClass(typeof(MovePolygonFeedbackClass))]
    public interface MovePolygonFeedback : IMovePolygonFeedback
    {
    }
}
