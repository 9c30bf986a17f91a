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
    /// Source interface for content-change notices: IAnimationContentEvents_Event names it, and
    /// IAnimationContentEvents_EventProvider holds the sinks whose cookies its Finalize unadvises.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("877AEAF9-FCB0-44AC-BB28-073656546684"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IAnimationContentEvents
    {
        /// <summary>
        /// Takes no arguments, so a handler learns only that the animation content changed, not
        /// what changed.
        /// </summary>
        void AnimationChanged();
    }
}
