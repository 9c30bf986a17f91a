namespace ESRI.ArcGIS.Controls {
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using ESRI.ArcGIS;
    using stdole;
    using ESRI.ArcGIS.SystemUI;
    using System.ComponentModel;
    #region ControlsGlobeRotateForwardCommandClass
    /// <summary>
    /// The ControlsGlobeRotateForwardCommandClass defines the user interface behavior for rotating the globe forward.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.GuidAttribute("C3EB5AB9-B17A-45C2-9598-F207D21B434D")]
    public class ControlsGlobeRotateForwardCommandClass : ControlsGlobeRotateForwardCommand, ICommand {
        /// <summary>
        /// Gets the enabled state of the command.
        /// </summary>
        public extern virtual bool Enabled {
            // No managed body exists; InternalCall forwards the read through COM to the native
            // forward-rotation command.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// Gets the checked state of the command.
        /// </summary>
        public extern virtual bool Checked {
            // As a ComImport member, its signature and order must match the native ICommand vtable
            // exactly.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// Gets the command name.
        /// </summary>
        public extern virtual string Name {
            // The name crosses as a BSTR and is copied into a managed string, then the native copy
            // is released.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        /// <summary>
        /// Gets the display caption for the command.
        /// </summary>
        public extern virtual string Caption {
            // The caption is marshalled from a BSTR on every read.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        /// <summary>
        /// Gets the caption for the tooltip when hovering over the command's button on the toolbar.
        /// </summary>
        public extern virtual string Tooltip {
            // The tooltip is converted from a BSTR, so each call produces a new managed string.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        /// <summary>
        /// Gets the tooltip message associated with the command.
        /// </summary>
        public extern virtual string Message {
            // This BSTR return is converted by the interop marshaller.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        /// <summary>
        /// Gets the help file name.
        /// </summary>
        public extern virtual string HelpFile {
            // The help file path is returned as a BSTR and converted.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        /// <summary>
        /// Gets the ContextID in the help file.
        /// </summary>
        public extern virtual int HelpContextID {
            // This plain int value is not marshalled.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// Gets the handle of the bitmap associated with the button for the command.
        /// </summary>
        public extern virtual int Bitmap {
            // The OLE_HANDLE alias marks a native bitmap handle passed as an int, with no
            // ownership taken by managed code.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.ComAliasNameAttribute("esriSystem.OLE_HANDLE")]
            get;
        }
        /// <summary>
        /// Gets the category for the command.
        /// </summary>
        public extern virtual string Category {
            // The category string is marshalled from a BSTR.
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
