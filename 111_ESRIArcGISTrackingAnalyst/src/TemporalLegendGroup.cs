// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.TrackingAnalyst
{
    /// <summary>
    /// new TemporalLegendGroup() creates a TemporalLegendGroupClass through CoClass, exposing the
    /// first ITemporalLegendGroup interface.
    /// </summary>
    [ComImport, Guid("62EE8685-4491-43B2-8C45-779448019AAF"), CoClass(typeof(TemporalLegendGroupClass))]
    public interface TemporalLegendGroup : ESRI.ArcGIS.TrackingAnalyst.ITemporalLegendGroup
    {
    }
}
