namespace ESRI.ArcGIS.Controls {
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using ESRI.ArcGIS;
    using stdole;
    using ESRI.ArcGIS.SystemUI;
    using System.ComponentModel;
    #region ControlsGlobeRotateBackCommandClass
    /// <summary>
    /// The ControlsGlobeRotateBackCommandClass defines the user interface behavior for rotating the globe backwards.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.GuidAttribute("198CB799-4F43-4E7D-9932-1BD67C057284")]
    public class ControlsGlobeRotateBackCommandClass : ControlsGlobeRotateBackCommand, ICommand {
        /// <summary>
        /// Gets the enabled state of the command.
        /// </summary>
        public extern virtual bool Enabled {
            // The implementation is native; InternalCall dispatches this read through COM interop
            // to the back-rotation command.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// Gets the checked state of the command.
        /// </summary>
        public extern virtual bool Checked {
            // This must stay in the matching vtable slot of ICommand, because ComImport types bind
            // by position, not by name.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// Gets the command name.
        /// </summary>
        public extern virtual string Name {
            // The name arrives as a BSTR and is copied into a managed string before the native
            // buffer is freed.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        /// <summary>
        /// Gets the display caption for the command.
        /// </summary>
        public extern virtual string Caption {
            // The caption is converted from a BSTR on each read.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        /// <summary>
        /// Gets the caption for the tooltip when hovering over the command's button on the toolbar.
        /// </summary>
        public extern virtual string Tooltip {
            // The tooltip is marshalled from a BSTR, allocating a new managed string per call.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        /// <summary>
        /// Gets the tooltip message associated with the command.
        /// </summary>
        public extern virtual string Message {
            // This BSTR return is converted by the interop layer.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        /// <summary>
        /// Gets the help file name.
        /// </summary>
        public extern virtual string HelpFile {
            // The help file name is read as a BSTR and converted.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        /// <summary>
        /// Gets the ContextID in the help file.
        /// </summary>
        public extern virtual int HelpContextID {
            // The int is passed through without conversion.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// Gets the handle of the bitmap associated with the button for the command.
        /// </summary>
        public extern virtual int Bitmap {
            // The value is a native bitmap handle typed as an int under OLE_HANDLE, and the
            // managed side does not own it.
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
    }
    #endregion
}
