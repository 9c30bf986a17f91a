namespace ESRI.ArcGIS.Controls {
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using ESRI.ArcGIS;
    using stdole;
    using ESRI.ArcGIS.SystemUI;
    using System.ComponentModel;
    #region ControlsGlobeRotateClockwiseCommandClass
    /// <summary>
    /// The ControlsGlobeRotateClockwiseCommandClass defines the user interface behavior for rotating the globe clockwise.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.GuidAttribute("5D4238A0-2FE7-4CEA-8442-9A8810F2FF1A")]
    public class ControlsGlobeRotateClockwiseCommandClass : ControlsGlobeRotateClockwiseCommand, ICommand {
        /// <summary>
        /// Gets the enabled state of the command.
        /// </summary>
        public extern virtual bool Enabled {
            // The accessor has no managed body; InternalCall sends the read through COM interop to
            // the native command object.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// Gets the checked state of the command.
        /// </summary>
        public extern virtual bool Checked {
            // Because the class is ComImport, this declaration must stay in the same slot and with
            // the same signature as the native ICommand member.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// Gets the command name.
        /// </summary>
        public extern virtual string Name {
            // The name is returned as a BSTR, which the marshaller copies into a managed string
            // and releases.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        /// <summary>
        /// Gets the display caption for the command.
        /// </summary>
        public extern virtual string Caption {
            // The caption is marshalled from a BSTR to a managed string on each read.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        /// <summary>
        /// Gets the caption for the tooltip when hovering over the command's button on the toolbar.
        /// </summary>
        public extern virtual string Tooltip {
            // The tooltip text crosses as a BSTR and becomes a new managed string on every call.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        /// <summary>
        /// Gets the tooltip message associated with the command.
        /// </summary>
        public extern virtual string Message {
            // This is another BSTR return that is converted by the interop layer.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        /// <summary>
        /// Gets the help file name.
        /// </summary>
        public extern virtual string HelpFile {
            // The help file name is read as a BSTR and converted on each access.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        /// <summary>
        /// Gets the ContextID in the help file.
        /// </summary>
        public extern virtual int HelpContextID {
            // This int value is passed across the boundary unchanged.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// Gets the handle of the bitmap associated with the button for the command.
        /// </summary>
        public extern virtual int Bitmap {
            // The value is a native bitmap handle under the OLE_HANDLE alias; the int does not
            // give the managed side ownership of the bitmap.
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
