/*
 * Binds a creatable COM class to managed code for feedback that starts from a path, an integer
 * index and a stretch flag, is moved with points and returns a path. Every member is an extern
 * InternalCall stub, so the runtime forwards each call to the registered COM object, and a failing
 * HRESULT surfaces as an exception.
 */
namespace ESRI.ArcObjects.Core {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [ComImport()]
    [Guid("4E315501-F4DD-11D1-8498-0000F875B9C6")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class ReshapeFeedbackClass : ReshapeFeedback, IReshapeFeedback {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Refresh([In] [ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hDC);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void MoveTo([In] [MarshalAs(UnmanagedType.Interface)] IPoint Point);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Start([In] [MarshalAs(UnmanagedType.Interface)] IPath Path, [In] int Index, [In] bool stretch);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPath Stop();
    }
}
