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
    /// Empty COM-imported interface over IDisplayFeedback whose CoClass attribute makes new
    /// ModifyDimensionFeedback() build ModifyDimensionFeedbackClass via COM interop.
    /// </summary>
    [ComImport, Guid("E6009E2C-CC3F-41DB-BDC5-33252168E9EA"), CoClass(typeof(ModifyDimensionFeedbackClass))]
    public interface ModifyDimensionFeedback : IDisplayFeedback
    {
    }
}
