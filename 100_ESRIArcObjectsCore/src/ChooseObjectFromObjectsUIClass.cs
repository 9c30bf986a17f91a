/*
 * Wraps a COM-creatable dialog object. DoModal takes the parent window handle as an int, and
 * Object returns an IObject through a ref parameter marshalled as a COM interface; both calls are
 * forwarded to native code.
 */
namespace ESRI.ArcObjects.Core {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("158C6484-4A92-4409-BAF3-2E249D8FBEF3")]
    [ClassInterface(ClassInterfaceType.None)]
    public class ChooseObjectFromObjectsUIClass : ChooseObjectFromObjectsUI, IChooseObjectFromObjectsUI {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DoModal([ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int parentWindow);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Object([MarshalAs(UnmanagedType.Interface)] ref IObject ppObject);
    }
}
