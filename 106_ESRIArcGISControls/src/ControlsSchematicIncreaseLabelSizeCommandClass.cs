/*
 * Wraps a COM schematic command that makes labels larger as a managed class, and any call to one
 * of its extern members goes straight to the native object. A host creates it, calls OnCreate with
 * its hook, reads Caption, Bitmap, Enabled and the other properties, and calls OnClick when the
 * command is chosen.
 */
namespace ESRI.ArcGIS.Controls
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using ESRI.ArcGIS.SystemUI;

    /// <summary>
    /// ComImport with no managed bodies means this Guid alone decides which native class new
    /// creates. ClassInterface None leaves ICommand as the way in.
    /// </summary>
    [ComImport, Guid("05BC6799-54FD-47E3-B4E8-EBE43629B181"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class ControlsSchematicIncreaseLabelSizeCommandClass : ControlsSchematicIncreaseLabelSizeCommand, ICommand
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnClick();
        /// <summary>
        /// The hook crosses as an IDispatch pointer. Objects that cannot be exposed that way fail
        /// to marshal.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnCreate([In, MarshalAs(UnmanagedType.IDispatch)] object hook);
        public virtual extern bool Checked { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Caption, Category and the other string properties arrive as BSTRs and are turned into
        /// managed strings by the marshaler.
        /// </summary>
        public virtual extern string Caption { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        public virtual extern string Category { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        public virtual extern string HelpFile { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        public virtual extern int HelpContextID { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Bitmap gives an OLE handle as a plain int, not a managed image.
        /// </summary>
        public virtual extern int Bitmap { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")] get; }
        public virtual extern string Tooltip { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        public virtual extern string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        public virtual extern string Message { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        public virtual extern bool Enabled { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }
}
