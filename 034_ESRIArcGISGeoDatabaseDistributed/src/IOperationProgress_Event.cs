// Written from its callers.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.GeoDatabaseDistributed
{
    /// <summary>
    /// Links the managed event interface to COM source IOperationProgress through
    /// IOperationProgress_EventProvider, which connects sinks; hidden from COM.
    /// </summary>
    [ComVisible(false), ComEventInterface(typeof(IOperationProgress), typeof(IOperationProgress_EventProvider))]
    public interface IOperationProgress_Event
    {
    }
}
