// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.NetworkAnalyst;

namespace ESRI.ArcGIS.NetworkAnalystUI
{
    /// <summary>
    /// The CoClass attribute links this interface to NADirectionsWindowClass, so new
    /// NADirectionsWindow() creates that class and returns it as this interface.
    /// </summary>
    [ComImport, Guid("D891E3F9-E646-486B-A4E2-FED6C87560FD"), CoClass(typeof(NADirectionsWindowClass))]
    public interface NADirectionsWindow : INADirectionsWindow
    {
    }
}
