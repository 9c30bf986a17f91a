namespace ESRI.ArcGIS.Controls {
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using ESRI.ArcGIS;
    using stdole;
    using ESRI.ArcGIS.SystemUI;
    using System.ComponentModel;
    #region ControlsGlobeRotateCounterClockwiseCommandClass
    /// <summary>
    /// The ControlsGlobeRotateCounterClockwiseCommandClass defines the user interface behavior for rotating the globe counter-clockwise.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.GuidAttribute("965EC04F-037E-45F6-8398-D600D5931DFE")]
    public class ControlsGlobeRotateCounterClockwiseCommandClass : ControlsGlobeRotateCounterClockwiseCommand, ICommand {
        /// <summary>
        /// Gets the enabled state of the command.
        /// </summary>
        public extern virtual bool Enabled {
            // There is no managed body here; the InternalCall attribute routes the read to the
            // native counter-clockwise command through COM.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// Gets the checked state of the command.
        /// </summary>
        public extern virtual bool Checked {
            // ComImport binding is by vtable slot, so this member's order and signature must match
            // the native ICommand interface.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// Gets the command name.
        /// </summary>
        public extern virtual string Name {
            // The name crosses as a BSTR and is copied into a managed string, after which the
            // native buffer is freed.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        /// <summary>
        /// Gets the display caption for the command.
        /// </summary>
        public extern virtual string Caption {
            // The caption is converted from a BSTR on every read.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        /// <summary>
        /// Gets the caption for the tooltip when hovering over the command's button on the toolbar.
        /// </summary>
        public extern virtual string Tooltip {
            // The tooltip is marshalled from a BSTR, so each call yields a fresh managed string.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        /// <summary>
        /// Gets the tooltip message associated with the command.
        /// </summary>
        public extern virtual string Message {
            // This is a BSTR return that the interop marshaller converts.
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
            // This plain int needs no marshalling.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// Gets the handle of the bitmap associated with the button for the command.
        /// </summary>
        public extern virtual int Bitmap {
            // The OLE_HANDLE alias marks this as a native bitmap handle carried in an int, not a
            // managed resource owned by the caller.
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
