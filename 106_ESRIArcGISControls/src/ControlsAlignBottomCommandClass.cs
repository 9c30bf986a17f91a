/*
 * Exposes a creatable COM command object to .NET as a class whose members have no managed bodies.
 * Creating an instance makes the COM runtime build the object registered under the Guid
 * attribute's identifier. Every property getter and method is an InternalCall extern, so the
 * interop layer routes each call to the matching ICommand member of the COM object. No state is
 * kept on the managed side.
 */
namespace ESRI.ArcGIS.Controls
{
    /// <summary>
    /// FCanCreate marks the type as creatable, which is what allows it to be instantiated with new
    /// instead of only received from other COM calls.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.Guid("A865F05A-3662-4C03-8295-45BAFB375A54")]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class ControlsAlignBottomCommandClass : ESRI.ArcGIS.Controls.ControlsAlignBottomCommand, ESRI.ArcGIS.SystemUI.ICommand
    {
        /// <summary>
        /// Enabled and Checked have no setters, and no wrapper field caches them, so each read
        /// crosses into the COM object and reflects whatever it reports at that moment.
        /// </summary>
        public virtual extern bool Enabled { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        public virtual extern bool Checked { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        public virtual extern string Name { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
        public virtual extern string Caption { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
        public virtual extern string Tooltip { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
        public virtual extern string Message { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
        public virtual extern string HelpFile { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
        /// <summary>
        /// HelpContextID is a plain int that pairs with HelpFile; the wrapper passes it through
        /// without checking or mapping it.
        /// </summary>
        public virtual extern int HelpContextID { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        public virtual extern int Bitmap { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: global::System.Runtime.InteropServices.ComAliasNameAttribute("esriSystem.OLE_HANDLE")] get; }
        public virtual extern string Category { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
        /// <summary>
        /// The hook travels as an IDispatch pointer in one direction only; an object that cannot be
        /// exposed through IDispatch cannot be marshaled for this call.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OnCreate([global::System.Runtime.InteropServices.InAttribute(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] object Hook);
        /// <summary>
        /// OnClick takes no arguments and returns nothing, so its effect is visible only through
        /// the COM object; a failing HRESULT from that object surfaces as a .NET exception rather
        /// than as a return value.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OnClick();
    }
}
