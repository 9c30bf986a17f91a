// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.GeoDatabaseExtensions;

namespace ESRI.ArcGIS.TrackingAnalyst
{
    /// <summary>
    /// Through the CoClass attribute, new PlugInConfigure() creates a PlugInConfigureClass, typed
    /// as IPlugInConfigure.
    /// </summary>
    [ComImport, Guid("37676080-8A16-464D-AEEE-E718F2FAA6D9"), CoClass(typeof(PlugInConfigureClass))]
    public interface PlugInConfigure : ESRI.ArcGIS.TrackingAnalyst.IPlugInConfigure
    {
    }
}
