// Written from its callers.
using ESRI.Production.Engine;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.PLTS.Framework.COM
{
    /// <summary>
    /// Managed event view of ICoordinateToolEvents; ComEventInterface names
    /// ICoordinateToolEvents_EventProvider to run add and remove, though no events are declared
    /// here.
    /// </summary>
    [ComEventInterface(typeof(ICoordinateToolEvents), typeof(ICoordinateToolEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface ICoordinateToolEvents_Event
    {
    }
}
