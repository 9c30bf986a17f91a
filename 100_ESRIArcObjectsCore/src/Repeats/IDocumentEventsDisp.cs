namespace ESRI.ArcObjects.Core
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// This is the dispatch (IDispatch) form of the document events, and each handler here returns
    /// bool. It also adds VBAReset, which the IUnknown form does not have.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("91E55EF5-FBC5-11D1-94A2-080009EEBECB")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    public interface IDocumentEventsDisp 
    {
        
#region Event Handlers
        /// <summary>
        /// Event ActiveViewChanged
        /// </summary>
        bool ActiveViewChanged();
        /// <summary>
        /// Event MapsChanged
        /// </summary>
        bool MapsChanged();
        /// <summary>
        /// Event OnContextMenu
        /// </summary>
        bool OnContextMenu(
                    [System.Runtime.InteropServices.In] int X,
                    [System.Runtime.InteropServices.In] int Y);
        /// <summary>
        /// Event NewDocument
        /// </summary>
        bool NewDocument();
        /// <summary>
        /// Event OpenDocument
        /// </summary>
        bool OpenDocument();
        /// <summary>
        /// Event CloseDocument
        /// </summary>
        bool CloseDocument();
        
        bool BeforeCloseDocument();
        
        bool VBAReset();
#endregion
    }
}
