// Written from its callers.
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
    /// ComEventInterface links this managed event view to the IAnimationContentEvents source
    /// interface and to IAnimationContentEvents_EventProvider, which the runtime uses to implement
    /// the add and remove methods.
    /// </summary>
    [ComVisible(false), ComEventInterface(typeof(IAnimationContentEvents), typeof(IAnimationContentEvents_EventProvider))]
    public interface IAnimationContentEvents_Event
    {
        /// <summary>
        /// Subscribes a handler; it stays connected until removed here or until the provider's
        /// Finalize unadvises every remaining sink.
        /// </summary>
        void add_AnimationChanged(IAnimationContentEvents_AnimationChangedEventHandler A_1);
        /// <summary>
        /// Unsubscribes a handler that was earlier passed to add_AnimationChanged.
        /// </summary>
        void remove_AnimationChanged(IAnimationContentEvents_AnimationChangedEventHandler A_1);
    }
}
