// Written from its callers.
namespace ESRI.Production.Engine
{
    internal sealed partial class IProductionTimerEvents_EventProvider
    {
        /// <summary>
        /// Explicit event that forwards the delegate to add_OnTimeElapsed and remove_OnTimeElapsed
        /// on this provider.
        /// </summary>
        event IProductionTimerEvents_OnTimeElapsedEventHandler IProductionTimerEvents_Event.OnTimeElapsed
        {
            add { this.add_OnTimeElapsed(value); }
            remove { this.remove_OnTimeElapsed(value); }
        }
    }
}
