/*
 * Binds a managed class to a COM coclass that implements ICommand, IToolControl and
 * IActiveViewEvents, with every member extern and forwarded to the COM object. Callers use
 * ICommand to create and click the command, and IToolControl to get its window handle, give it
 * focus and ask about dropping it on a bar. The IActiveViewEvents members receive active view
 * notifications and pass them straight to the COM object, which decides how to react.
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
    /// ComImport makes new create the coclass registered under this GUID; ClassInterfaceType.None
    /// exposes only the three listed interfaces.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("D3829D41-9D5E-44F2-BFA5-E9192BBC6292")]
    [ClassInterface(ClassInterfaceType.None)]
    public class ControlsPageZoomToolControlClass : ControlsPageZoomToolControl, ESRI.ArcGIS.SystemUI.ICommand, ESRI.ArcGIS.SystemUI.IToolControl, ESRI.ArcGIS.Carto.IActiveViewEvents
    {
        /// <summary>
        /// Explicit ICommand getters, reached through an ICommand cast and forwarded to the COM
        /// object by InternalCall.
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
        /// <summary>
        /// Public get_ methods mirror the explicit getters for callers typed as this class.
        /// </summary>
        public virtual extern bool get_Enabled();
        public virtual extern bool get_Checked();
        /// <summary>
        /// The BSTR result is converted to a managed string.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Name();
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Caption();
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Tooltip();
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Message();
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_HelpFile();
        public virtual extern int get_HelpContextID();
        /// <summary>
        /// The int bitmap result carries the OLE_HANDLE alias.
        /// </summary>
        [return: ComAliasName("esriSystem.OLE_HANDLE")]
        public virtual extern int get_Bitmap();
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Category();
        /// <summary>
        /// The hook is passed to the COM side as IDispatch.
        /// </summary>
        public virtual extern void OnCreate([In, MarshalAs(UnmanagedType.IDispatch)] object Hook);
        public virtual extern void OnClick();
        /// <summary>
        /// get_hWnd returns the control's window handle as an int under OLE_HANDLE, and the
        /// explicit IToolControl.hWnd property below gives the same value to callers that cast to
        /// IToolControl.
        /// </summary>
        [return: ComAliasName("esriSystem.OLE_HANDLE")]
        public virtual extern int get_hWnd();
        extern int ESRI.ArcGIS.SystemUI.IToolControl.hWnd { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// complete is marshaled as an interface pointer, which gives the COM object an
        /// ICompletionNotify it can use to report back.
        /// </summary>
        public virtual extern void OnFocus([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SystemUI.ICompletionNotify complete);
        /// <summary>
        /// barType tells the COM object what kind of command bar is involved, and the bool it
        /// returns is passed to the caller unchanged.
        /// </summary>
        public virtual extern bool OnDrop([In] ESRI.ArcGIS.SystemUI.esriCmdBarType barType);
        /// <summary>
        /// IActiveViewEvents handlers: the event source calls these with no arguments, and each
        /// call is forwarded to the COM object.
        /// </summary>
        public virtual extern void ContentsChanged();
        public virtual extern void ContentsCleared();
        /// <summary>
        /// Item is marshaled as a VARIANT (UnmanagedType.Struct on object), so any COM-compatible
        /// value can arrive here.
        /// </summary>
        public virtual extern void ItemAdded([In, MarshalAs(UnmanagedType.Struct)] object Item);
        public virtual extern void ItemDeleted([In, MarshalAs(UnmanagedType.Struct)] object Item);
        /// <summary>
        /// toIndex is the item's new position, passed by value as an int.
        /// </summary>
        public virtual extern void ItemReordered([In, MarshalAs(UnmanagedType.Struct)] object Item, [In] int toIndex);
        public virtual extern void SelectionChanged();
        /// <summary>
        /// Data is marshaled as a VARIANT, while View and envelope are interface pointers; phase is
        /// the esriViewDrawPhase value of the refresh.
        /// </summary>
        public virtual extern void ViewRefreshed([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IActiveView View, [In] esriViewDrawPhase phase, [In, MarshalAs(UnmanagedType.Struct)] object Data, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope envelope);
        /// <summary>
        /// Display is passed as an IDisplay interface pointer together with the draw phase.
        /// </summary>
        public virtual extern void AfterDraw([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In] esriViewDrawPhase phase);
        /// <summary>
        /// Index is a 16-bit short, and phase here is an esriSystem.esriDrawPhase, not the
        /// esriViewDrawPhase used by the other draw handlers.
        /// </summary>
        public virtual extern void AfterItemDraw([In] short Index, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, ESRI.ArcGIS.esriSystem.esriDrawPhase phase);
        /// <summary>
        /// Notifications with no arguments, forwarded to the COM object.
        /// </summary>
        public virtual extern void FocusMapChanged();
        public virtual extern void SpatialReferenceChanged();
    }
}
