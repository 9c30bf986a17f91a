// Written from its callers.
namespace ESRI.Production.Engine
{
    internal sealed partial class IProductionDataEvents_EventProvider
    {
        /// <summary>
        /// Explicit implementation, so the event is reachable only through an
        /// IProductionDataEvents_Event reference; add and remove just pass the delegate to this
        /// class's add_OnProductionDataChanged and remove_OnProductionDataChanged.
        /// </summary>
        event IProductionDataEvents_OnProductionDataChangedEventHandler IProductionDataEvents_Event.OnProductionDataChanged
        {
            add { this.add_OnProductionDataChanged(value); }
            remove { this.remove_OnProductionDataChanged(value); }
        }

        /// <summary>
        /// Same forwarding; the provider's Finalize later unadvises every sink helper listed in
        /// m_aEventSinkHelpers by its cookie and drops the connection point, after which no handler
        /// is called.
        /// </summary>
        event IProductionDataEvents_OnAfterProductionDatabaseAddedEventHandler IProductionDataEvents_Event.OnAfterProductionDatabaseAdded
        {
            add { this.add_OnAfterProductionDatabaseAdded(value); }
            remove { this.remove_OnAfterProductionDatabaseAdded(value); }
        }

        /// <summary>
        /// These accessors take no lock themselves, while Finalize holds the Monitor on this
        /// provider during its unadvise loop.
        /// </summary>
        event IProductionDataEvents_OnActiveModelVersionChangedEventHandler IProductionDataEvents_Event.OnActiveModelVersionChanged
        {
            add { this.add_OnActiveModelVersionChanged(value); }
            remove { this.remove_OnActiveModelVersionChanged(value); }
        }

        event IProductionDataEvents_OnDataWorkspaceAddedEventHandler IProductionDataEvents_Event.OnDataWorkspaceAdded
        {
            add { this.add_OnDataWorkspaceAdded(value); }
            remove { this.remove_OnDataWorkspaceAdded(value); }
        }

        event IProductionDataEvents_OnDataWorkspaceRemovedEventHandler IProductionDataEvents_Event.OnDataWorkspaceRemoved
        {
            add { this.add_OnDataWorkspaceRemoved(value); }
            remove { this.remove_OnDataWorkspaceRemoved(value); }
        }

        /// <summary>
        /// Each explicit event must match one declared in IProductionDataEvents_Event, so a member
        /// added there needs a matching block here or the class fails to compile.
        /// </summary>
        event IProductionDataEvents_OnDataModelVersionsChangedEventHandler IProductionDataEvents_Event.OnDataModelVersionsChanged
        {
            add { this.add_OnDataModelVersionsChanged(value); }
            remove { this.remove_OnDataModelVersionsChanged(value); }
        }
    }
}
