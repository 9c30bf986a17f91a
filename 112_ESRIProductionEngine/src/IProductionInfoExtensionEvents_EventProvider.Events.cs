// Written from its callers.
namespace ESRI.Production.Engine
{
    internal sealed partial class IProductionInfoExtensionEvents_EventProvider
    {
        /// <summary>
        /// Explicit interface event that only forwards subscribe and unsubscribe to
        /// add_OnBeforeDocumentSave and remove_OnBeforeDocumentSave.
        /// </summary>
        event IProductionInfoExtensionEvents_OnBeforeDocumentSaveEventHandler IProductionInfoExtensionEvents_Event.OnBeforeDocumentSave
        {
            add { this.add_OnBeforeDocumentSave(value); }
            remove { this.remove_OnBeforeDocumentSave(value); }
        }
    }
}
