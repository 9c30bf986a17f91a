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
    /// Links the managed event interface to COM source IFeatureProgress through
    /// IFeatureProgress_EventProvider, which connects sinks; ComVisible(false) keeps it out of COM.
    /// </summary>
    [ComVisible(false), ComEventInterface(typeof(IFeatureProgress), typeof(IFeatureProgress_EventProvider))]
    public interface IFeatureProgress_Event
    {
    }
}
