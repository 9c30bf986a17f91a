namespace ESRI.ArcGIS.Controls {
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using ESRI.ArcGIS;
    using stdole;
    using ESRI.ArcGIS.SystemUI;
    #region ControlsGlobeRotateToolbarClass
    /// <summary>
    /// The ControlsGlobeRotateToolbarClass defines the toolbar behavior for tools used for rotating the globe.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.GuidAttribute("A713EC65-5829-486F-B257-187F98066F1A")]
    public class ControlsGlobeRotateToolbarClass : ControlsGlobeRotateToolbar, IToolBarDef {
        /// <summary>
        /// Gets the number of items on the toolbar.
        /// </summary>
        public extern virtual int ItemCount {
            // The count is read from the native toolbar definition; valid positions for
            // GetItemInfo run from 0 to ItemCount - 1.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// Gets the ItemDef at the specified position.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void GetItemInfo([global::System.Runtime.InteropServices.InAttribute()] int pos, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] IItemDef itemDef);
        /// <summary>
        /// Gets the toolbar name used for registry persistence and accessing toolbar items programmatically.
        /// </summary>
        public extern virtual string Name {
            // The name is returned as a BSTR and marshalled to a managed string.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        /// <summary>
        /// Gets the user-defined text for the toolbar.
        /// </summary>
        public extern virtual string Caption {
            // The caption crosses as a BSTR and is converted on each read.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
    }
    #endregion
}
