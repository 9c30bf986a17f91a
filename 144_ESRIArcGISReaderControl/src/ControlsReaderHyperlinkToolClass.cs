/*
 * Wraps a COM coclass that managed code uses as an interactive tool. It is exposed through
 * ControlsReaderHyperlinkTool, SystemUI ICommand and SystemUI ITool. Creating the class activates
 * the COM object registered under its Guid. The ICommand members give command state and the
 * OnCreate and OnClick entry points, while the ITool members take mouse, key, context-menu, redraw
 * and deactivation events. Each public virtual member serves all three interfaces, and every call
 * is forwarded through an extern stub to the COM object, which holds all state.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.ReaderControl
{
    /// <summary>
    /// No class interface is generated, so callers use only the listed interfaces. Construction
    /// throws a COMException when the CLSID is not registered.
    /// </summary>
    [Guid("EBB8EF59-DD8A-46C3-8FA6-4B9F365266BF")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    public class ControlsReaderHyperlinkToolClass : ControlsReaderHyperlinkTool, ESRI.ArcGIS.SystemUI.ICommand, ESRI.ArcGIS.SystemUI.ITool
    {

        public virtual extern bool Enabled
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        public virtual extern bool Checked
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        public virtual extern string Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        public virtual extern string Caption
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        public virtual extern string Tooltip
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        public virtual extern string Message
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        public virtual extern string HelpFile
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        public virtual extern int HelpContextID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        public virtual extern int Bitmap
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")]
            get;
        }

        public virtual extern string Category
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// The hook is marshaled as an IDispatch pointer, so the object passed must be reachable
        /// through IDispatch.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnCreate([In, MarshalAs(UnmanagedType.IDispatch)] object hook);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnClick();

        #region ITool Members

        /// <summary>
        /// The cursor is returned as an int tagged OLE_HANDLE, so it is an opaque handle value and
        /// not an enum.
        /// </summary>
        public virtual extern int Cursor
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")]
            get;
        }

        /// <summary>
        /// The button and shift values, along with the x and y coordinates, are passed by value as
        /// plain ints. Any meaning they carry is set by the interface contract and not by this
        /// wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnMouseDown([In] int button, [In] int shift, [In] int x, [In] int y);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnMouseMove([In] int button, [In] int shift, [In] int x, [In] int y);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnMouseUp([In] int button, [In] int shift, [In] int x, [In] int y);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnDblClick();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnKeyDown([In] int keyCode, [In] int shift);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnKeyUp([In] int keyCode, [In] int shift);

        /// <summary>
        /// The bool result comes back from the COM object for the point at x and y. This wrapper
        /// does not interpret it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool OnContextMenu([In] int x, [In] int y);

        /// <summary>
        /// The hdc argument is an OLE_HANDLE passed as an int, so it must be a valid handle value
        /// supplied by the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Refresh([In, ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")] int hdc);

        /// <summary>
        /// The bool comes from the COM object and tells the caller the result of the deactivation
        /// request. This wrapper adds no logic of its own.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Deactivate();
        #endregion
    }
}
