// Written from its callers.
namespace ESRI.Production.Engine
{
    internal sealed partial class IPLEvents_EventProvider
    {
        /// <summary>
        /// Reachable only through IPLEvents_Event; add and remove forward the delegate to the
        /// provider's add_ and remove_ methods.
        /// </summary>
        event IPLEvents_OnPLWorkspaceChangedEventHandler IPLEvents_Event.OnPLWorkspaceChanged
        {
            add { this.add_OnPLWorkspaceChanged(value); }
            remove { this.remove_OnPLWorkspaceChanged(value); }
        }
    }
}
