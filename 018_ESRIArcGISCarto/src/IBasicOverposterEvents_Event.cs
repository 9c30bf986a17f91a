// Written from its callers.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Carto
{
    /// <summary>
    /// Subscriptions go through explicit add_Label and remove_Label methods rather than event
    /// syntax; ComEventInterface routes them to IBasicOverposterEvents_EventProvider, which
    /// connects to the IBasicOverposterEvents source.
    /// </summary>
    [ComVisible(false), ComEventInterface(typeof(IBasicOverposterEvents), typeof(IBasicOverposterEvents_EventProvider))]
    public interface IBasicOverposterEvents_Event
    {
        void add_Label(IBasicOverposterEvents_LabelEventHandler A_1);
        void remove_Label(IBasicOverposterEvents_LabelEventHandler A_1);
    }
}
