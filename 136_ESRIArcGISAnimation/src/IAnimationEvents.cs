// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.Animation
{
    /// <summary>
    /// Source interface for playback callbacks, tied to IAnimationEvents_Event and
    /// IAnimationEvents_EventProvider, whose Finalize unadvises all sinks still connected and then
    /// releases the connection point.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("6A5C357B-FBA2-451E-87FC-A7F3E30C8341"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IAnimationEvents
    {
        /// <summary>
        /// Receives the new esriAnimationState as its only argument.
        /// </summary>
        void StateChanged(esriAnimationState A_1);

        void BeforeFrame(double A_1);

        void AfterFrame(double A_1);

        void BeforeRecord();
    }
}
