// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Carto
{
    /// <summary>
    /// Adds nothing to IDisplayFeedback; its GUID and CoClass attribute let new
    /// NewDimensionFeedback() construct NewDimensionFeedbackClass through COM interop and return
    /// this interface.
    /// </summary>
    [ComImport, Guid("9F6201CA-66D9-4E42-BBEF-8D23D19D5BF9"), CoClass(typeof(NewDimensionFeedbackClass))]
    public interface NewDimensionFeedback : IDisplayFeedback
    {
    }
}
