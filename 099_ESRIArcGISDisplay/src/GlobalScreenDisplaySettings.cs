// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Adds nothing to IGlobalScreenDisplaySettings. Its CoClass attribute makes new
    /// GlobalScreenDisplaySettings() create a GlobalScreenDisplaySettingsClass instance for
    /// callers.
    /// </summary>
    [ComImport, Guid("8D233653-05F9-437E-856E-256B4E96E1B3"), CoClass(typeof(GlobalScreenDisplaySettingsClass))]
    public interface GlobalScreenDisplaySettings : IGlobalScreenDisplaySettings
    {
    }
}
