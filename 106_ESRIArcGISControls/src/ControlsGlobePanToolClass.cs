namespace ESRI.ArcGIS.Controls {
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using ESRI.ArcGIS;
    using stdole;
    using ESRI.ArcGIS.SystemUI;
    using System.ComponentModel;
    #region ControlsGlobePanToolClass
    /// <summary>
    /// The ControlsGlobePanToolClass defines the user interface behavior for globe pan tool.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.GuidAttribute("803D33D9-9715-4AF1-A88F-CDCF1A00BACB")]
    public class ControlsGlobePanToolClass : ControlsGlobePanTool, ICommand, ITool {
        /// <summary>
        /// Gets the enabled state of the command.
        /// </summary>
        public extern virtual bool Enabled {
            // The body lives in the native COM object; InternalCall marks the accessor as having
            // no managed implementation, so the runtime routes the call through the COM interop
            // vtable for ICommand.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// Gets the checked state of the command.
        /// </summary>
        public extern virtual bool Checked {
            // Like every member here, this extern accessor must keep its signature and position
            // matching the native interface, since ComImport classes bind by vtable slot rather
            // than by name.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// Gets the command name.
        /// </summary>
        public extern virtual string Name {
            // The name comes back as a BSTR, so the interop layer copies it into a managed string
            // and frees the native buffer.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        /// <summary>
        /// Gets the display caption for the command.
        /// </summary>
        public extern virtual string Caption {
            // Returned as a BSTR and marshalled to a managed string on each read.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        /// <summary>
        /// Gets the caption for the tooltip when hovering over the command's button on the toolbar.
        /// </summary>
        public extern virtual string Tooltip {
            // Marshalled from a BSTR on every read, so repeated reads allocate a new managed
            // string each time.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        /// <summary>
        /// Gets the tooltip message associated with the command.
        /// </summary>
        public extern virtual string Message {
            // Another BSTR return, converted to a managed string by the interop marshaller.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        /// <summary>
        /// Gets the help file name.
        /// </summary>
        public extern virtual string HelpFile {
            // The help file path is returned as a BSTR and converted on each read.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        /// <summary>
        /// Gets the ContextID in the help file.
        /// </summary>
        public extern virtual int HelpContextID {
            // A plain int crosses the boundary without conversion.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// Gets the handle of the bitmap associated with the button for the command.
        /// </summary>
        public extern virtual int Bitmap {
            // The value is an OLE_HANDLE, a native bitmap handle carried as an int; it is not a
            // managed object, so it cannot be disposed or wrapped as if it owned the bitmap.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.ComAliasNameAttribute("esriSystem.OLE_HANDLE")]
            get;
        }
        /// <summary>
        /// Gets the category for the command.
        /// </summary>
        public extern virtual string Category {
            // The category is marshalled from a BSTR.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        /// <summary>
        /// Performs command initialization.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void OnCreate([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] object Hook);
        /// <summary>
        /// Occurs when the command is clicked.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void OnClick();
        /// <summary>
        /// The mouse cursor handle for the tool.
        /// </summary>
        public extern virtual int Cursor {
            // Like Bitmap, this is a native handle passed as an int under the OLE_HANDLE alias,
            // and the managed side does not own it.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.ComAliasNameAttribute("esriSystem.OLE_HANDLE")]
            get;
        }
        /// <summary>
        /// Called when the user presses the mouse button.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void OnMouseDown([global::System.Runtime.InteropServices.InAttribute()] int button, [global::System.Runtime.InteropServices.InAttribute()] int shift, [global::System.Runtime.InteropServices.InAttribute()] int x, [global::System.Runtime.InteropServices.InAttribute()] int y);
        /// <summary>
        /// Called when the user moves the mouse.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void OnMouseMove([global::System.Runtime.InteropServices.InAttribute()] int button, [global::System.Runtime.InteropServices.InAttribute()] int shift, [global::System.Runtime.InteropServices.InAttribute()] int x, [global::System.Runtime.InteropServices.InAttribute()] int y);
        /// <summary>
        /// Called when the user releases the mouse button.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void OnMouseUp([global::System.Runtime.InteropServices.InAttribute()] int button, [global::System.Runtime.InteropServices.InAttribute()] int shift, [global::System.Runtime.InteropServices.InAttribute()] int x, [global::System.Runtime.InteropServices.InAttribute()] int y);
        /// <summary>
        /// Called when the user double clicks the mouse.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void OnDblClick();
        /// <summary>
        /// Called when the user presses a keyboard key.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void OnKeyDown([global::System.Runtime.InteropServices.InAttribute()] int keyCode, [global::System.Runtime.InteropServices.InAttribute()] int shift);
        /// <summary>
        /// Called when the user releases a keyboard key.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void OnKeyUp([global::System.Runtime.InteropServices.InAttribute()] int keyCode, [global::System.Runtime.InteropServices.InAttribute()] int shift);
        /// <summary>
        /// Called when the user presses the right mouse button to display the context menu.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual bool OnContextMenu([global::System.Runtime.InteropServices.InAttribute()] int x, [global::System.Runtime.InteropServices.InAttribute()] int y);
        /// <summary>
        /// Called when the display needs refreshing.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void Refresh([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.ComAliasNameAttribute("esriSystem.OLE_HANDLE")] int hdc);
        /// <summary>
        /// Deactivate.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual bool Deactivate();
    }
    #endregion
}
