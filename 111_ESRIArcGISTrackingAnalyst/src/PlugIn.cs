// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.GeoDatabaseExtensions;

namespace ESRI.ArcGIS.TrackingAnalyst
{
    /// <summary>
    /// The CoClass attribute maps new PlugIn() onto PlugInClass. It combines IPlugin with the
    /// plug-in events interface.
    /// </summary>
    [ComImport, Guid("5746DF41-AC97-4F18-8558-9CF33BC6A54A"), CoClass(typeof(PlugInClass))]
    public interface PlugIn : ESRI.ArcGIS.TrackingAnalyst.IPlugin, ESRI.ArcGIS.TrackingAnalyst._IPlugInEvents_Event
    {
    }
}
