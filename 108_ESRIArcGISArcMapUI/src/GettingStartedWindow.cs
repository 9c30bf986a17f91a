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
    /// Activates GettingStartedWindowClass and returns it as IStartupDialog; its settings
    /// counterpart, GettingStartedSettings, is created separately through its own coclass and GUID.
    /// </summary>
    [ComImport, Guid("60A7419A-6180-4174-AD1D-8D75F23BD554"), CoClass(typeof(GettingStartedWindowClass))]
    public interface GettingStartedWindow : IStartupDialog
    {
    }
}
