/*
 * A creatable COM interop class with a single member, DoModal, which forwards the parent window
 * handle, as an OLE_HANDLE integer, straight to the COM implementation.
 */
namespace ESRI.ArcObjects.Core {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The class BufferUIClass
    /// </summary>
    [ComImport()]
    [Guid("098F95EC-7B5A-11D2-A084-0000F8775BF9")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class BufferUIClass : BufferUI, IBufferUI {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DoModal([In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int parentWindow);
    }
}
