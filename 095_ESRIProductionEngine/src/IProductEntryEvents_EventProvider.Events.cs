// Written from its callers.
namespace ESRI.Production.Engine
{
    internal sealed partial class IProductEntryEvents_EventProvider
    {
        /// <summary>
        /// The event is implemented explicitly, so it can only be reached through a reference typed
        /// as IProductEntryEvents_Event. There, += and -= run the add and remove accessors below,
        /// which pass the delegate to this class's add_BeforeEntryOpen and remove_BeforeEntryOpen
        /// methods.
        /// </summary>
        event IProductEntryEvents_BeforeEntryOpenEventHandler IProductEntryEvents_Event.BeforeEntryOpen
        {
            add { this.add_BeforeEntryOpen(value); }
            remove { this.remove_BeforeEntryOpen(value); }
        }

        /// <summary>
        /// AfterEntryOpen uses the same forwarding as BeforeEntryOpen, and so does every
        /// Before/After pair below. Adding an event means adding an accessor pair here and matching
        /// add_ and remove_ methods that take the same delegate type.
        /// </summary>
        event IProductEntryEvents_AfterEntryOpenEventHandler IProductEntryEvents_Event.AfterEntryOpen
        {
            add { this.add_AfterEntryOpen(value); }
            remove { this.remove_AfterEntryOpen(value); }
        }

        /// <summary>
        /// Each event has its own delegate type. A delegate instance built for one event's type
        /// cannot be passed to another event's accessors, even when the handler signatures look
        /// alike.
        /// </summary>
        event IProductEntryEvents_BeforeEntryCloseEventHandler IProductEntryEvents_Event.BeforeEntryClose
        {
            add { this.add_BeforeEntryClose(value); }
            remove { this.remove_BeforeEntryClose(value); }
        }

        event IProductEntryEvents_AfterEntryCloseEventHandler IProductEntryEvents_Event.AfterEntryClose
        {
            add { this.add_AfterEntryClose(value); }
            remove { this.remove_AfterEntryClose(value); }
        }

        event IProductEntryEvents_BeforeEntryCheckInEventHandler IProductEntryEvents_Event.BeforeEntryCheckIn
        {
            add { this.add_BeforeEntryCheckIn(value); }
            remove { this.remove_BeforeEntryCheckIn(value); }
        }

        event IProductEntryEvents_AfterEntryCheckInEventHandler IProductEntryEvents_Event.AfterEntryCheckIn
        {
            add { this.add_AfterEntryCheckIn(value); }
            remove { this.remove_AfterEntryCheckIn(value); }
        }

        event IProductEntryEvents_BeforeEntryCheckOutEventHandler IProductEntryEvents_Event.BeforeEntryCheckOut
        {
            add { this.add_BeforeEntryCheckOut(value); }
            remove { this.remove_BeforeEntryCheckOut(value); }
        }

        event IProductEntryEvents_AfterEntryCheckOutEventHandler IProductEntryEvents_Event.AfterEntryCheckOut
        {
            add { this.add_AfterEntryCheckOut(value); }
            remove { this.remove_AfterEntryCheckOut(value); }
        }

        event IProductEntryEvents_BeforeEntryUndoCheckOutEventHandler IProductEntryEvents_Event.BeforeEntryUndoCheckOut
        {
            add { this.add_BeforeEntryUndoCheckOut(value); }
            remove { this.remove_BeforeEntryUndoCheckOut(value); }
        }

        event IProductEntryEvents_AfterEntryUndoCheckOutEventHandler IProductEntryEvents_Event.AfterEntryUndoCheckOut
        {
            add { this.add_AfterEntryUndoCheckOut(value); }
            remove { this.remove_AfterEntryUndoCheckOut(value); }
        }

        /// <summary>
        /// The GetLocalCopy pair ends the list of twelve events. All twelve route subscriptions the
        /// same way, so these accessors hold no per-event logic.
        /// </summary>
        event IProductEntryEvents_BeforeEntryGetLocalCopyEventHandler IProductEntryEvents_Event.BeforeEntryGetLocalCopy
        {
            add { this.add_BeforeEntryGetLocalCopy(value); }
            remove { this.remove_BeforeEntryGetLocalCopy(value); }
        }

        event IProductEntryEvents_AfterEntryGetLocalCopyEventHandler IProductEntryEvents_Event.AfterEntryGetLocalCopy
        {
            add { this.add_AfterEntryGetLocalCopy(value); }
            remove { this.remove_AfterEntryGetLocalCopy(value); }
        }
    }
}
