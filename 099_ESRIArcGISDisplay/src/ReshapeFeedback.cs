// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// new ReshapeFeedback() creates a ReshapeFeedbackClass; everything callable here comes from
    /// IReshapeFeedback.
    /// </summary>
    [ComImport, Guid("A8D28BE0-5467-4190-88F6-12174794DD23"), CoClass(typeof(ReshapeFeedbackClass))]
    public interface ReshapeFeedback : IReshapeFeedback
    {
    }
}
