/*
 * Callback interface through which a document reports view, map and lifecycle changes; an
 * implementer receives each call by vtable position, so the seven methods must keep this order.
 */
namespace ESRI.ArcObjects.Core
{
    using System.Runtime.InteropServices;

    /// <summary>
    ///IDocumentEvents Interface.
    ///</summary>
    ///<Remarks>Allows clients to respond to specific events that occur in the IDocument...</Remarks>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.Guid("6DB7C4BD-0A7C-11D1-86AA-0000F8751720")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    public interface IDocumentEvents {
        
        void ActiveViewChanged();

        void MapsChanged();

        /// <summary>
        /// The handled flag is an out parameter, so C# requires every implementation to assign it.
        /// </summary>
        void OnContextMenu(
                    [System.Runtime.InteropServices.In] int X,
                    [System.Runtime.InteropServices.In] int Y,
                    out bool handled);

        void NewDocument();

        void OpenDocument();

        /// <summary>
        /// The only member here returning a value, which travels back to the caller through COM.
        /// </summary>
        bool BeforeCloseDocument();

        void CloseDocument();
    }
}
