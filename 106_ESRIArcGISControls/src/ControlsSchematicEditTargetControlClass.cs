/*
 * Wraps a COM schematic edit-target control that acts both as an ICommand and as an IToolControl,
 * so a command bar can host it as an embedded window rather than a plain button. Every member is
 * extern and served by the native object. The ICommand members follow the usual OnCreate, property
 * reads, OnClick sequence. The IToolControl members let the bar ask where the control may go, take
 * its window handle and hand it focus.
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
    /// Unlike the other classes shown, this one also implements IToolControl, so a cast to that
    /// interface reaches the native object as well.
    /// </summary>
    [ComImport, Guid("47EE7B33-6A08-440D-AE7C-50C5EC85F77D"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class ControlsSchematicEditTargetControlClass : ControlsSchematicEditTargetControl, ICommand, IToolControl
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnClick();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnCreate([In, MarshalAs(UnmanagedType.IDispatch)] object hook);
        public virtual extern bool Checked { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public virtual extern string Caption { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        public virtual extern string Category { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        public virtual extern string HelpFile { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        public virtual extern int HelpContextID { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public virtual extern int Bitmap { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")] get; }
        public virtual extern string Message { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        public virtual extern string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        public virtual extern string Tooltip { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        public virtual extern bool Enabled { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// The window handle is a raw OLE handle typed as int, which the hosting bar uses to embed
        /// the control.
        /// </summary>
        public virtual extern int hWnd { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")] get; }
        /// <summary>
        /// The control reports through the given ICompletionNotify when it is done with the focus
        /// it was handed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnFocus([MarshalAs(UnmanagedType.Interface), In] ICompletionNotify complete);
        /// <summary>
        /// Returns whether the control accepts being placed on a command bar of the given type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool OnDrop([In] esriCmdBarType barType);
    }
}
