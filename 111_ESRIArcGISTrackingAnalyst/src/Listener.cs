// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.GeoDatabaseExtensions;

namespace ESRI.ArcGIS.TrackingAnalyst
{
    /// <summary>
    /// new Listener() creates a ListenerClass through the CoClass attribute, typed as the
    /// GeoDatabaseExtensions IListener.
    /// </summary>
    [ComImport, Guid("9152F13B-FD44-4D62-BEE7-B3C0A5990693"), CoClass(typeof(ListenerClass))]
    public interface Listener : ESRI.ArcGIS.GeoDatabaseExtensions.IListener
    {
    }
}
