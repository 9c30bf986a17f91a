/*
 * A COM interop class for a command object: OnCreate passes the hook to COM as an IDispatch
 * pointer and OnClick forwards the click. Unlike the sibling classes it carries no TypeLibType
 * attribute.
 */
namespace ESRI.ArcObjects.Core {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The class ButtonClass
    /// </summary>
    [ComImport()]
    [Guid("D13CBE84-71B0-4EEF-8BD6-60D358B431F6")]
    [ClassInterface(ClassInterfaceType.None)]
    public class ButtonClass : Button, ICommand {
        /// <summary>
        /// hook is marshalled as IDispatch, so the object passed must expose that interface for the
        /// call to succeed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnCreate([In, MarshalAs(UnmanagedType.IDispatch)] object hook);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnClick();
    }
}
