/*
 * Makes a native COM map tool usable from .NET through both ICommand and ITool. The Guid attribute
 * selects the coclass, and each extern member forwards to it, so managed code keeps no state of
 * its own. The ICommand half lets a host create the button, pass its hook to OnCreate and activate
 * the tool with OnClick. After that, the ITool half receives the host's mouse, keyboard,
 * context-menu and redraw events, until Deactivate is called when another tool takes over.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

using ESRI.ArcGIS.Controls;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.SystemUI;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.Controls
{
    /// <summary>
    /// ComImport with ClassInterfaceType.None means new activates the COM class under this GUID and
    /// exposes only ICommand and ITool. FCanCreate marks it creatable.
    /// </summary>
    [ComImport]
    [Guid("B43667D6-01A8-41B3-81F2-0A706E34826C"), ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class ControlsMapHyperlinkToolClass : ControlsMapHyperlinkTool, ICommand, ITool
    {
        #region ICommand Members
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

        // Returns Name of Command
        public virtual extern string Name
        {
            // The marshaller turns the returned BSTR into a managed string.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        // Label on interface, returns Caption of Command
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

        // Button image, returns handle to button image
        public virtual extern int Bitmap
        {
            // The button image arrives as an OLE_HANDLE, an opaque native handle rather than a
            // countable number.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("esriSystem.OLE_HANDLE")]
            get;
        }

        public virtual extern string Category
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Hook crosses as an IDispatch pointer, so the argument must be a COM-callable object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnCreate([In, MarshalAs(UnmanagedType.IDispatch)] object Hook);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnClick();
        #endregion
        #region ITool Members


        public virtual extern int Cursor
        {
            // Cursor is also an OLE_HANDLE, naming the native cursor the host shows while this
            // tool is active.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("esriSystem.OLE_HANDLE")]
            get;
        }

        /// <summary>
        /// The four ints pass through unchanged as the host's button and shift-key state and
        /// pointer position. The mouse methods only forward them to the COM object.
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
        /// The bool result tells the host whether the tool handled the context menu itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool OnContextMenu([In] int x, [In] int y);

        /// <summary>
        /// The hdc is an OLE_HANDLE to a native device context, and the tool can draw into it
        /// during a redraw.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Refresh([In, ComAliasName("esriSystem.OLE_HANDLE")] int hdc);

        /// <summary>
        /// The bool result reports whether the tool lets itself be deactivated when the host
        /// switches tools.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Deactivate();

        #endregion
    }
}
