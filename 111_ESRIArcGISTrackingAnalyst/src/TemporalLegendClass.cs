// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.TrackingAnalyst
{
    [ComImport, Guid("200F1B3F-9CB2-4CD2-8717-3FA977A832F7"), CoClass(typeof(TemporalLegendClassClass))]
    public interface TemporalLegendClass : ITemporalLegendClass
    {
    }
}
