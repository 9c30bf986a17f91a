// Written from its callers.
namespace ESRI.Production.Engine
{
    internal sealed partial class IPCatEvents_EventProvider
    {
        /// <summary>
        /// C# += and -= on the interface event forward to the provider's add_OnPCatChange and
        /// remove_OnPCatChange methods.
        /// </summary>
        event IPCatEvents_OnPCatChangeEventHandler IPCatEvents_Event.OnPCatChange
        {
            add { this.add_OnPCatChange(value); }
            remove { this.remove_OnPCatChange(value); }
        }
    }
}
