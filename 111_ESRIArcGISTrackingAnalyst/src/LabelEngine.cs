// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.TrackingAnalyst
{
    /// <summary>
    /// With the CoClass attribute, new LabelEngine() creates a LabelEngineClass and exposes it as
    /// ITrackingLabelEngine.
    /// </summary>
    [ComImport, Guid("1642B697-9386-4039-AFA4-513DAE51E8F8"), CoClass(typeof(LabelEngineClass))]
    public interface LabelEngine : ITrackingLabelEngine
    {
    }
}
