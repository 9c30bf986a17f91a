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
    /// Writing new BasicTableHistogram() creates the BasicTableHistogramClass COM object named by
    /// the CoClass attribute, exposing only the members this interface inherits from
    /// IBasicHistogram.
    /// </summary>
    [ComImport, Guid("2C195D5C-3AA6-45FF-AD10-39472D05CD10"), CoClass(typeof(BasicTableHistogramClass))]
    public interface BasicTableHistogram : IBasicHistogram
    {
    }
}
