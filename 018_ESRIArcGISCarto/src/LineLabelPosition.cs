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
    /// Lets callers write `new LineLabelPosition()` to get a LineLabelPositionClass COM object,
    /// exposed through the inherited ILineLabelPosition members.
    /// </summary>
    [ComImport, Guid("F16BC663-B201-4DE7-8BCF-697C9AE39049"), CoClass(typeof(LineLabelPositionClass))]
    public interface LineLabelPosition : ILineLabelPosition
    {
    }
}
