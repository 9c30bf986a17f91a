// Written from its callers.
namespace ESRI.Reviewer.Public.Engine
{
    internal sealed partial class _IRevCheckRunTableEvents_EventProvider
    {
        /// <summary>
        /// Explicit implementation, so callers reach InitTable only through
        /// _IRevCheckRunTableEvents_Event; subscribing goes to add_InitTable and unsubscribing to
        /// remove_InitTable.
        /// </summary>
        event _IRevCheckRunTableEvents_InitTableEventHandler _IRevCheckRunTableEvents_Event.InitTable
        {
            add { this.add_InitTable(value); }
            remove { this.remove_InitTable(value); }
        }

        /// <summary>
        /// Same pattern for OnRowAdd, forwarding to add_OnRowAdd and remove_OnRowAdd.
        /// </summary>
        event _IRevCheckRunTableEvents_OnRowAddEventHandler _IRevCheckRunTableEvents_Event.OnRowAdd
        {
            add { this.add_OnRowAdd(value); }
            remove { this.remove_OnRowAdd(value); }
        }

        /// <summary>
        /// Same pattern for OnRowDelete, forwarding to add_OnRowDelete and remove_OnRowDelete.
        /// </summary>
        event _IRevCheckRunTableEvents_OnRowDeleteEventHandler _IRevCheckRunTableEvents_Event.OnRowDelete
        {
            add { this.add_OnRowDelete(value); }
            remove { this.remove_OnRowDelete(value); }
        }

        /// <summary>
        /// Same pattern for OnRowUpdate, forwarding to add_OnRowUpdate and remove_OnRowUpdate.
        /// </summary>
        event _IRevCheckRunTableEvents_OnRowUpdateEventHandler _IRevCheckRunTableEvents_Event.OnRowUpdate
        {
            add { this.add_OnRowUpdate(value); }
            remove { this.remove_OnRowUpdate(value); }
        }
    }
}
