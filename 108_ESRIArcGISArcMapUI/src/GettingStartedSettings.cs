// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Framework;

namespace ESRI.ArcGIS.ArcMapUI
{
    /// <summary>
    /// Creates GettingStartedSettingsClass behind IStartupDialogSettings; it is a separate coclass
    /// from GettingStartedWindow, which exposes IStartupDialog, so each new yields its own distinct
    /// COM object.
    /// </summary>
    [ComImport, Guid("5419A026-8D3D-40BA-820E-480B52F9188D"), CoClass(typeof(GettingStartedSettingsClass))]
    public interface GettingStartedSettings : IStartupDialogSettings
    {
    }
}
