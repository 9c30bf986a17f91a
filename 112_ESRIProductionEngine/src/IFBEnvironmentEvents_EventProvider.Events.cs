// Written from its callers.
namespace ESRI.Production.Engine
{
    internal sealed partial class IFBEnvironmentEvents_EventProvider
    {
        /// <summary>
        /// Explicit implementation, so the event is reachable only through an
        /// IFBEnvironmentEvents_Event reference; subscribing and unsubscribing forward to the
        /// provider's add_ and remove_ methods.
        /// </summary>
        event IFBEnvironmentEvents_OnFBEnvironmentChangeEventHandler IFBEnvironmentEvents_Event.OnFBEnvironmentChange
        {
            add { this.add_OnFBEnvironmentChange(value); }
            remove { this.remove_OnFBEnvironmentChange(value); }
        }

        /// <summary>
        /// The point-change event forwards the same way, to its own add_ and remove_ methods.
        /// </summary>
        event IFBEnvironmentEvents_OnFBPointChangeEventHandler IFBEnvironmentEvents_Event.OnFBPointChange
        {
            add { this.add_OnFBPointChange(value); }
            remove { this.remove_OnFBPointChange(value); }
        }
    }
}
