/*
 * Wraps a native COM editing tool, identified by the class Guid, that acts as both a command and a
 * tool. Besides the ICommand members, it exposes the ITool event methods that a host calls with
 * mouse, keyboard, context-menu and redraw input. No code runs in managed code: every member is
 * extern with InternalCall, and the runtime forwards each call to the COM object. ICommand
 * properties have explicit getters plus public get_ duplicates. The ITool members exist only as
 * public virtual methods, so they satisfy ITool implicitly and can be called straight from the
 * class type.
 */
namespace ESRI.ArcGIS.Controls
{
    using ESRI.ArcGIS.esriSystem;
    using ESRI.ArcGIS.SystemUI;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The Guid is the COM class ID that new resolves to. ClassInterfaceType.None leaves ICommand,
    /// ITool and the inherited interface as the only ways in.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("6F922BD8-EF26-4852-BAED-45CFF3A97121"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class ControlsEditingEditToolClass : ControlsEditingEditTool, ICommand, ESRI.ArcGIS.SystemUI.ITool
    {
        /// <summary>
        /// Readable only after a cast to ICommand; the runtime sends the read to the COM instance.
        /// </summary>
        extern bool ESRI.ArcGIS.SystemUI.ICommand.Enabled { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern bool ESRI.ArcGIS.SystemUI.ICommand.Checked { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern string ESRI.ArcGIS.SystemUI.ICommand.Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
        extern string ESRI.ArcGIS.SystemUI.ICommand.Caption { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
        extern string ESRI.ArcGIS.SystemUI.ICommand.Tooltip { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
        extern string ESRI.ArcGIS.SystemUI.ICommand.Message { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
        extern string ESRI.ArcGIS.SystemUI.ICommand.HelpFile { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
        extern int ESRI.ArcGIS.SystemUI.ICommand.HelpContextID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern int ESRI.ArcGIS.SystemUI.ICommand.Bitmap { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.ComAliasName("esriSystem.OLE_HANDLE")] get; }
        extern string ESRI.ArcGIS.SystemUI.ICommand.Category { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_Checked();
        /// <summary>
        /// Under the ITool contract, the bool tells the host whether the tool agrees to stop being
        /// the active tool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Deactivate();
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Caption();
        /// <summary>
        /// Returns a native bitmap handle as an OLE_HANDLE-tagged int, not a managed image.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("esriSystem.OLE_HANDLE")]
        public virtual extern int get_Bitmap();
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Category();
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_Enabled();
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_HelpContextID();
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_HelpFile();
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Message();
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Name();
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Tooltip();
        /// <summary>
        /// The hook crosses as an IDispatch pointer, so it has to be an object COM can reach
        /// through IDispatch.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnCreate([In, MarshalAs(UnmanagedType.IDispatch)] object Hook);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnClick();
        /// <summary>
        /// Returns the tool's cursor as a native handle in an OLE_HANDLE int, for the host to
        /// apply.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("esriSystem.OLE_HANDLE")]
        public virtual extern int get_Cursor();
        /// <summary>
        /// Button and shift arrive as int codes, and x and y as integer positions from the host.
        /// All four are [In] only, so the tool cannot report anything back through them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnMouseDown([In] int button, [In] int shift, [In] int x, [In] int y);
        /// <summary>
        /// Has the same four-argument shape as OnMouseDown, so one handling pattern covers press,
        /// move and release.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnMouseMove([In] int button, [In] int shift, [In] int x, [In] int y);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnMouseUp([In] int button, [In] int shift, [In] int x, [In] int y);
        /// <summary>
        /// Double-click carries no position; the tool has to rely on coordinates it kept from
        /// earlier mouse events.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnDblClick();
        /// <summary>
        /// keyCode and shift are passed as ints, mirroring OnKeyUp, so a key press and its release
        /// can be matched by keyCode.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnKeyDown([In] int keyCode, [In] int shift);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnKeyUp([In] int keyCode, [In] int shift);
        /// <summary>
        /// Under the ITool contract, returning true tells the host the tool has handled the context
        /// menu at x, y itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool OnContextMenu([In] int x, [In] int y);
        /// <summary>
        /// hdc is a device-context handle carried as an OLE_HANDLE int. It lets the tool draw onto
        /// the host's surface during a repaint.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Refresh([In, ComAliasName("esriSystem.OLE_HANDLE")] int hdc);
    }
}
