// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS;
using ESRI.ArcGIS.SystemUI;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Output;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.NetworkAnalyst;
using ESRI.ArcGIS.Controls;

namespace ESRI.ArcGIS.Controls
{
    /// <summary>
    /// Lets new EngineSnappingWindow() create the EngineSnappingWindowClass COM object through the
    /// CoClass attribute; the Guid names this interface to the runtime, and it exposes only
    /// IExtension members since nothing else is declared.
    /// </summary>
    [ComImport, Guid("02B278C4-0A62-4E84-8D35-D11949CFA40F"), CoClass(typeof(EngineSnappingWindowClass))]
    public interface EngineSnappingWindow : IExtension
    {
    }
}
