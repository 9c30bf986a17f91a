// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Lets new MonitorSettings() create a MonitorSettingsClass object, exposed only through the
    /// members inherited from IMonitorSettings.
    /// </summary>
    [ComImport, Guid("E66D7F47-9405-46EC-8676-AD795230A010"), CoClass(typeof(MonitorSettingsClass))]
    public interface MonitorSettings : IMonitorSettings
    {
    }
}
