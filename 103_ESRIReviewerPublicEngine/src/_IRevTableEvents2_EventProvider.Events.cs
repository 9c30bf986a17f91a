// Written from its callers.
namespace ESRI.Reviewer.Public.Engine
{
    internal sealed partial class _IRevTableEvents2_EventProvider
    {
        /// <summary>
        /// Explicit implementation, so InitTable is reachable only through _IRevTableEvents2_Event;
        /// subscribing forwards to add_InitTable and unsubscribing to remove_InitTable.
        /// </summary>
        event _IRevTableEvents_InitTableEventHandler _IRevTableEvents2_Event.InitTable
        {
            add { this.add_InitTable(value); }
            remove { this.remove_InitTable(value); }
        }

        /// <summary>
        /// Same forwarding for OnRowAdd. Finalize unadvises every sink helper still listed in
        /// m_aEventSinkHelpers, using its m_dwCookie, and then releases the connection point, so
        /// any handler still attached stops receiving calls after Finalize.
        /// </summary>
        event _IRevTableEvents_OnRowAddEventHandler _IRevTableEvents2_Event.OnRowAdd
        {
            add { this.add_OnRowAdd(value); }
            remove { this.remove_OnRowAdd(value); }
        }

        /// <summary>
        /// Same forwarding for OnRowDelete, to add_OnRowDelete and remove_OnRowDelete.
        /// </summary>
        event _IRevTableEvents_OnRowDeleteEventHandler _IRevTableEvents2_Event.OnRowDelete
        {
            add { this.add_OnRowDelete(value); }
            remove { this.remove_OnRowDelete(value); }
        }

        /// <summary>
        /// Same forwarding for OnRowUpdate, to add_OnRowUpdate and remove_OnRowUpdate.
        /// </summary>
        event _IRevTableEvents_OnRowUpdateEventHandler _IRevTableEvents2_Event.OnRowUpdate
        {
            add { this.add_OnRowUpdate(value); }
            remove { this.remove_OnRowUpdate(value); }
        }

        /// <summary>
        /// Edit-operation events follow the same pattern, each forwarding to its own add_ and
        /// remove_ method.
        /// </summary>
        event _IRevTableEvents2_OnBeforeStartEditOperationEventHandler _IRevTableEvents2_Event.OnBeforeStartEditOperation
        {
            add { this.add_OnBeforeStartEditOperation(value); }
            remove { this.remove_OnBeforeStartEditOperation(value); }
        }

        /// <summary>
        /// Forwards to add_OnAfterStartEditOperation and remove_OnAfterStartEditOperation.
        /// </summary>
        event _IRevTableEvents2_OnAfterStartEditOperationEventHandler _IRevTableEvents2_Event.OnAfterStartEditOperation
        {
            add { this.add_OnAfterStartEditOperation(value); }
            remove { this.remove_OnAfterStartEditOperation(value); }
        }

        /// <summary>
        /// Forwards to add_OnBeforeStopEditOperation and remove_OnBeforeStopEditOperation.
        /// </summary>
        event _IRevTableEvents2_OnBeforeStopEditOperationEventHandler _IRevTableEvents2_Event.OnBeforeStopEditOperation
        {
            add { this.add_OnBeforeStopEditOperation(value); }
            remove { this.remove_OnBeforeStopEditOperation(value); }
        }

        /// <summary>
        /// Forwards to add_OnAfterStopEditOperation and remove_OnAfterStopEditOperation.
        /// </summary>
        event _IRevTableEvents2_OnAfterStopEditOperationEventHandler _IRevTableEvents2_Event.OnAfterStopEditOperation
        {
            add { this.add_OnAfterStopEditOperation(value); }
            remove { this.remove_OnAfterStopEditOperation(value); }
        }

        /// <summary>
        /// Forwards to add_OnAbortEditOperation and remove_OnAbortEditOperation.
        /// </summary>
        event _IRevTableEvents2_OnAbortEditOperationEventHandler _IRevTableEvents2_Event.OnAbortEditOperation
        {
            add { this.add_OnAbortEditOperation(value); }
            remove { this.remove_OnAbortEditOperation(value); }
        }

        /// <summary>
        /// Field-update events follow the same pattern; this one forwards to
        /// add_OnBeforeFieldUpdate and remove_OnBeforeFieldUpdate.
        /// </summary>
        event _IRevTableEvents2_OnBeforeFieldUpdateEventHandler _IRevTableEvents2_Event.OnBeforeFieldUpdate
        {
            add { this.add_OnBeforeFieldUpdate(value); }
            remove { this.remove_OnBeforeFieldUpdate(value); }
        }

        /// <summary>
        /// Forwards to add_OnAfterFieldUpdate and remove_OnAfterFieldUpdate.
        /// </summary>
        event _IRevTableEvents2_OnAfterFieldUpdateEventHandler _IRevTableEvents2_Event.OnAfterFieldUpdate
        {
            add { this.add_OnAfterFieldUpdate(value); }
            remove { this.remove_OnAfterFieldUpdate(value); }
        }
    }
}
