// Written from its callers.
namespace ESRI.Production.Engine
{
    internal sealed partial class IFileEvents_EventProvider
    {
        /// <summary>
        /// Explicit implementation of the IFileEvents_Event event, so callers reach it only through
        /// an IFileEvents_Event reference. The accessor bodies do no work of their own. They pass
        /// the delegate straight to add_BeforeFileAdd and remove_BeforeFileAdd, so any connection
        /// or bookkeeping happens there. All sixteen event pairs in this part follow this same
        /// pattern.
        /// </summary>
        event IFileEvents_BeforeFileAddEventHandler IFileEvents_Event.BeforeFileAdd
        {
            add { this.add_BeforeFileAdd(value); }
            // The accessor does not check whether the delegate was ever added; every removal
            // request reaches remove_BeforeFileAdd unchanged.
            remove { this.remove_BeforeFileAdd(value); }
        }

        event IFileEvents_AfterFileAddEventHandler IFileEvents_Event.AfterFileAdd
        {
            add { this.add_AfterFileAdd(value); }
            remove { this.remove_AfterFileAdd(value); }
        }

        event IFileEvents_BeforeFileDeleteEventHandler IFileEvents_Event.BeforeFileDelete
        {
            add { this.add_BeforeFileDelete(value); }
            remove { this.remove_BeforeFileDelete(value); }
        }

        event IFileEvents_AfterFileDeleteEventHandler IFileEvents_Event.AfterFileDelete
        {
            add { this.add_AfterFileDelete(value); }
            remove { this.remove_AfterFileDelete(value); }
        }

        event IFileEvents_BeforeFileCheckInEventHandler IFileEvents_Event.BeforeFileCheckIn
        {
            add { this.add_BeforeFileCheckIn(value); }
            remove { this.remove_BeforeFileCheckIn(value); }
        }

        event IFileEvents_AfterFileCheckInEventHandler IFileEvents_Event.AfterFileCheckIn
        {
            add { this.add_AfterFileCheckIn(value); }
            remove { this.remove_AfterFileCheckIn(value); }
        }

        event IFileEvents_BeforeFileCheckOutEventHandler IFileEvents_Event.BeforeFileCheckOut
        {
            add { this.add_BeforeFileCheckOut(value); }
            remove { this.remove_BeforeFileCheckOut(value); }
        }

        event IFileEvents_AfterFileCheckOutEventHandler IFileEvents_Event.AfterFileCheckOut
        {
            add { this.add_AfterFileCheckOut(value); }
            remove { this.remove_AfterFileCheckOut(value); }
        }

        event IFileEvents_BeforeFileUndoCheckOutEventHandler IFileEvents_Event.BeforeFileUndoCheckOut
        {
            add { this.add_BeforeFileUndoCheckOut(value); }
            remove { this.remove_BeforeFileUndoCheckOut(value); }
        }

        event IFileEvents_AfterFileUndoCheckOutEventHandler IFileEvents_Event.AfterFileUndoCheckOut
        {
            add { this.add_AfterFileUndoCheckOut(value); }
            remove { this.remove_AfterFileUndoCheckOut(value); }
        }

        event IFileEvents_BeforeFileGetLocalCopyEventHandler IFileEvents_Event.BeforeFileGetLocalCopy
        {
            add { this.add_BeforeFileGetLocalCopy(value); }
            remove { this.remove_BeforeFileGetLocalCopy(value); }
        }

        event IFileEvents_AfterFileGetLocalCopyEventHandler IFileEvents_Event.AfterFileGetLocalCopy
        {
            add { this.add_AfterFileGetLocalCopy(value); }
            remove { this.remove_AfterFileGetLocalCopy(value); }
        }

        /// <summary>
        /// IFileEvents has no After counterpart for publish, so this is the only publish pair here.
        /// </summary>
        event IFileEvents_BeforeFilePublishEventHandler IFileEvents_Event.BeforeFilePublish
        {
            add { this.add_BeforeFilePublish(value); }
            remove { this.remove_BeforeFilePublish(value); }
        }

        /// <summary>
        /// These last three pairs forward the same way as the others, even though their IFileEvents
        /// methods take IFileEventArgs instead of IProductLibraryEventArgs.
        /// </summary>
        event IFileEvents_BeforeDeleteFileVersionEventHandler IFileEvents_Event.BeforeDeleteFileVersion
        {
            add { this.add_BeforeDeleteFileVersion(value); }
            remove { this.remove_BeforeDeleteFileVersion(value); }
        }

        event IFileEvents_BeforeRestoreFileVersionEventHandler IFileEvents_Event.BeforeRestoreFileVersion
        {
            add { this.add_BeforeRestoreFileVersion(value); }
            remove { this.remove_BeforeRestoreFileVersion(value); }
        }

        event IFileEvents_BeforeUnpublishFileEventHandler IFileEvents_Event.BeforeUnpublishFile
        {
            add { this.add_BeforeUnpublishFile(value); }
            remove { this.remove_BeforeUnpublishFile(value); }
        }
    }
}
