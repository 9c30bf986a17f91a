/*
 * Declares a managed class bound to a COM coclass, so creating it with new makes the runtime
 * instantiate that coclass by its GUID and send every member call to it. None of the members has a
 * body: each ICommand and ITool property and method is extern, and its behaviour lives in the COM
 * object. Callers reach the same members either through the public virtual members on the class or
 * through an ICommand cast, which lands on the explicit implementations.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

using ESRI.ArcGIS;
using ESRI.ArcGIS.SystemUI;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Controls;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Output;

namespace ESRI.ArcGIS.Controls
{
    /// <summary>
    /// ComImport ties the class to the GUID below, so changing that GUID makes new create a
    /// different coclass, or throw a COMException if nothing is registered under it;
    /// ClassInterfaceType.None stops the runtime from generating a class interface, leaving only
    /// the listed interfaces exposed to COM.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("81DCF65C-FA94-4BA4-8FBD-9A19CD5C6A43")]
    [ClassInterface(ClassInterfaceType.None)]
    public class ControlsPageZoomOutToolClass : ControlsPageZoomOutTool, ESRI.ArcGIS.SystemUI.ICommand, ESRI.ArcGIS.SystemUI.ITool
    {
        /// <summary>
        /// Explicit ICommand getters marked InternalCall: a call made through an ICommand reference
        /// arrives here, and the runtime forwards it to the COM object instead of running managed
        /// code.
        /// </summary>
        extern bool ESRI.ArcGIS.SystemUI.ICommand.Enabled { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern bool ESRI.ArcGIS.SystemUI.ICommand.Checked { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// MarshalAs BStr makes the runtime convert the BSTR returned by the COM side into a
        /// managed string.
        /// </summary>
        extern string ESRI.ArcGIS.SystemUI.ICommand.Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
        extern string ESRI.ArcGIS.SystemUI.ICommand.Caption { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
        extern string ESRI.ArcGIS.SystemUI.ICommand.Tooltip { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
        extern string ESRI.ArcGIS.SystemUI.ICommand.Message { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
        extern string ESRI.ArcGIS.SystemUI.ICommand.HelpFile { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
        extern int ESRI.ArcGIS.SystemUI.ICommand.HelpContextID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// ComAliasName only records the OLE_HANDLE type-library alias; the bitmap handle is
        /// marshaled as a plain 32-bit int.
        /// </summary>
        extern int ESRI.ArcGIS.SystemUI.ICommand.Bitmap { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.ComAliasName("esriSystem.OLE_HANDLE")] get; }
        extern string ESRI.ArcGIS.SystemUI.ICommand.Category { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
        /// <summary>
        /// Public counterparts of the explicit getters, used when the caller holds this class type
        /// rather than ICommand; being virtual and extern, they also dispatch to the COM object.
        /// </summary>
        public virtual extern bool Enabled { get; }
        public virtual extern bool Checked { get; }
        public virtual extern string Name { [return: MarshalAs(UnmanagedType.BStr)] get; }
        public virtual extern string Caption { [return: MarshalAs(UnmanagedType.BStr)] get; }
        public virtual extern string Tooltip { [return: MarshalAs(UnmanagedType.BStr)] get; }
        public virtual extern string Message { [return: MarshalAs(UnmanagedType.BStr)] get; }
        public virtual extern string HelpFile { [return: MarshalAs(UnmanagedType.BStr)] get; }
        public virtual extern int HelpContextID { get; }
        public virtual extern int Bitmap { [return: ComAliasName("esriSystem.OLE_HANDLE")] get; }
        public virtual extern string Category { [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// Hook is marshaled as IDispatch, so the runtime hands the COM side the dispatch interface
        /// of whatever host object is passed.
        /// </summary>
        public virtual extern void OnCreate([In, MarshalAs(UnmanagedType.IDispatch)] object Hook);
        public virtual extern void OnClick();
        /// <summary>
        /// Cursor comes from ITool and, like Bitmap, is a handle carried as an int under the
        /// OLE_HANDLE alias.
        /// </summary>
        public virtual extern int Cursor { [return: ComAliasName("esriSystem.OLE_HANDLE")] get; }
        /// <summary>
        /// The mouse handlers take button, shift state and x, y position as by-value int inputs, so
        /// nothing flows back to the caller through these parameters.
        /// </summary>
        public virtual extern void OnMouseDown([In] int button, [In] int shift, [In] int x, [In] int y);
        public virtual extern void OnMouseMove([In] int button, [In] int shift, [In] int x, [In] int y);
        public virtual extern void OnMouseUp([In] int button, [In] int shift, [In] int x, [In] int y);
        public virtual extern void OnDblClick();
        /// <summary>
        /// Key handlers receive the key code and shift state as ints, with the same by-value
        /// input-only marshaling as the mouse handlers.
        /// </summary>
        public virtual extern void OnKeyDown([In] int keyCode, [In] int shift);
        public virtual extern void OnKeyUp([In] int keyCode, [In] int shift);
        /// <summary>
        /// The bool result is produced by the COM object and returned unchanged to the caller.
        /// </summary>
        public virtual extern bool OnContextMenu([In] int x, [In] int y);
        /// <summary>
        /// hdc is a device-context handle passed as an int under the OLE_HANDLE alias; the caller
        /// must own a valid handle for the duration of the call.
        /// </summary>
        public virtual extern void Refresh([In, ComAliasName("esriSystem.OLE_HANDLE")] int hdc);
        public virtual extern bool Deactivate();
    }
}
