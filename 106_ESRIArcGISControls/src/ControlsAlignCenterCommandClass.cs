/*
 * Binds a managed class to a creatable COM command object so .NET code can construct it with new
 * and call it like a normal object. ComImport plus the Guid attribute tell the runtime which COM
 * class to create, and each InternalCall extern member is routed by the interop layer to the
 * corresponding ICommand member. The managed class carries no fields; everything it returns comes
 * from the COM object.
 */
namespace ESRI.ArcGIS.Controls
{
    /// <summary>
    /// ComImport means the class has no managed implementation; the runtime creates and calls the
    /// COM object instead of running any code declared here.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.Guid("6C139782-E4C4-4A7B-B2B2-27C245FAC4F1")]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class ControlsAlignCenterCommandClass : ESRI.ArcGIS.Controls.ControlsAlignCenterCommand, ESRI.ArcGIS.SystemUI.ICommand
    {
        public virtual extern bool Enabled { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        public virtual extern bool Checked { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Name, Caption, Tooltip, Message, HelpFile and Category all return BSTRs, which the
        /// marshaler converts to managed strings on each read.
        /// </summary>
        public virtual extern string Name { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
        public virtual extern string Caption { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
        public virtual extern string Tooltip { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
        public virtual extern string Message { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
        public virtual extern string HelpFile { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
        public virtual extern int HelpContextID { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Bitmap is an OLE_HANDLE passed as a 32-bit int; turning it into a drawable image is left
        /// to the caller.
        /// </summary>
        public virtual extern int Bitmap { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: global::System.Runtime.InteropServices.ComAliasNameAttribute("esriSystem.OLE_HANDLE")] get; }
        public virtual extern string Category { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
        /// <summary>
        /// The hook is marshaled as IDispatch and is input only, so the COM object receives a
        /// dispatch pointer to whatever object the host supplies.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OnCreate([global::System.Runtime.InteropServices.InAttribute(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] object Hook);
        /// <summary>
        /// OnClick has no parameters or result; whatever it does happens inside the COM object, and
        /// an error HRESULT comes back to the caller as an exception.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OnClick();
    }
}
