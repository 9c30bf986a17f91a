// Written from its callers.
namespace ESRI.Production.Engine
{
    internal sealed partial class IPDEnvironmentEvents_EventProvider
    {
        /// <summary>
        /// Explicit implementation, reachable only through IPDEnvironmentEvents_Event; both
        /// accessors hand the delegate to the provider's own add_ and remove_ methods.
        /// </summary>
        event IPDEnvironmentEvents_OnCurrentDataModelVersionChangeEventHandler IPDEnvironmentEvents_Event.OnCurrentDataModelVersionChange
        {
            add { this.add_OnCurrentDataModelVersionChange(value); }
            remove { this.remove_OnCurrentDataModelVersionChange(value); }
        }
    }
}
