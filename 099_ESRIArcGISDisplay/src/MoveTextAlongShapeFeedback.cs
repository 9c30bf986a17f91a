// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Lets new MoveTextAlongShapeFeedback() create a MoveTextAlongShapeFeedbackClass object,
    /// exposed only through the members inherited from IMoveTextAlongShapeFeedback.
    /// </summary>
    [ComImport, Guid("8B91105B-3998-4B21-A7AB-E3655F11BEF4"), CoClass(typeof(MoveTextAlongShapeFeedbackClass))]
    public interface MoveTextAlongShapeFeedback : IMoveTextAlongShapeFeedback
    {
    }
}
