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
    /// Lets new EngineNetworkAnalystEnvironment() create the EngineNetworkAnalystEnvironmentClass
    /// COM object through the CoClass attribute; the Guid names this interface to the runtime, and
    /// every call goes through IEngineNetworkAnalystEnvironment since nothing else is declared.
    /// </summary>
    [ComImport, Guid("D77B3BAD-BD3C-46C5-9416-1F7B0FEA8844"), CoClass(typeof(EngineNetworkAnalystEnvironmentClass))]
    public interface EngineNetworkAnalystEnvironment : IEngineNetworkAnalystEnvironment
    {
    }
}
