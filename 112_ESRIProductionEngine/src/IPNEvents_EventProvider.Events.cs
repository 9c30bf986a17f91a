// Written from its callers.
namespace ESRI.Production.Engine
{
    internal sealed partial class IPNEvents_EventProvider
    {
        /// <summary>
        /// Explicit implementation; add and remove forward to add_OnPNChange and remove_OnPNChange
        /// on this same provider.
        /// </summary>
        event IPNEvents_OnPNChangeEventHandler IPNEvents_Event.OnPNChange
        {
            add { this.add_OnPNChange(value); }
            remove { this.remove_OnPNChange(value); }
        }
    }
}
