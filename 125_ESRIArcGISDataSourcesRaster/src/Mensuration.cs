// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.DataSourcesRaster
{
    /// <summary>
    /// Declares Mensuration as an empty COM interface over IMensuration; the CoClass attribute lets
    /// new Mensuration() in C# construct a MensurationClass object behind the interface.
    /// </summary>
    [ComImport, Guid("0E8776A0-545A-412F-9EB7-29875DD58133"), CoClass(typeof(MensurationClass))]
    public interface Mensuration : IMensuration
    {
    }
}
