// Written from its callers.
namespace ESRI.Production.Engine
{
    internal sealed partial class IPDEvents_EventProvider
    {
        /// <summary>
        /// Reachable only through IPDEvents_Event; add and remove pass the delegate to the
        /// provider's add_ and remove_ methods.
        /// </summary>
        event IPDEvents_OnPDWorkspaceChangedEventHandler IPDEvents_Event.OnPDWorkspaceChanged
        {
            add { this.add_OnPDWorkspaceChanged(value); }
            remove { this.remove_OnPDWorkspaceChanged(value); }
        }
    }
}
