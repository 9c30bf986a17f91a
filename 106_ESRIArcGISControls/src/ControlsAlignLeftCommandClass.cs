/*
 * Gives .NET code a class that stands for a creatable COM command object. Constructing it makes
 * the COM runtime create the object registered under the Guid attribute, and every extern
 * InternalCall member hands its call straight to that object through ICommand. Nothing is stored
 * on the managed side, so all values and any required call order belong to the COM object.
 */
namespace ESRI.ArcGIS.Controls
{
    /// <summary>
    /// With ClassInterfaceType.None no class interface is produced, so the object is used through
    /// the interfaces it lists, such as ICommand.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.Guid("572EDB23-6CF5-4CAD-A1AB-4938A298915B")]
    public class ControlsAlignLeftCommandClass : ESRI.ArcGIS.Controls.ControlsAlignLeftCommand, ESRI.ArcGIS.SystemUI.ICommand
    {
        /// <summary>
        /// These getters have no setters and no backing fields; each read is forwarded to the COM
        /// object, so the value can differ between reads.
        /// </summary>
        public virtual extern bool Enabled { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        public virtual extern bool Checked { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        public virtual extern string Name { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
        public virtual extern string Caption { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
        /// <summary>
        /// Tooltip and the other string members come back as BSTRs and are converted to managed
        /// strings by the interop marshaler.
        /// </summary>
        public virtual extern string Tooltip { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
        public virtual extern string Message { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
        public virtual extern string HelpFile { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
        public virtual extern int HelpContextID { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Bitmap returns an OLE_HANDLE as an int rather than an image object; the caller decides
        /// how to use the handle.
        /// </summary>
        public virtual extern int Bitmap { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: global::System.Runtime.InteropServices.ComAliasNameAttribute("esriSystem.OLE_HANDLE")] get; }
        public virtual extern string Category { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
        /// <summary>
        /// Hook is passed into the call only and marshaled as IDispatch, so the object supplied
        /// must be obtainable through that interface.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OnCreate([global::System.Runtime.InteropServices.InAttribute(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] object Hook);
        /// <summary>
        /// OnClick returns nothing; an error HRESULT from the COM object reaches the caller as a
        /// .NET exception.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OnClick();
    }
}
