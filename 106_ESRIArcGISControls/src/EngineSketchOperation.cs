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
    /// Lets new EngineSketchOperation() create the EngineSketchOperationClass COM object through
    /// the CoClass attribute; the Guid names this interface to the runtime, and every call goes
    /// through IEngineSketchOperation since nothing else is declared.
    /// </summary>
    [ComImport, Guid("AD7B87C6-5623-4216-A7EB-7F64A9FE663C"), CoClass(typeof(EngineSketchOperationClass))]
    public interface EngineSketchOperation : IEngineSketchOperation
    {
    }
}
