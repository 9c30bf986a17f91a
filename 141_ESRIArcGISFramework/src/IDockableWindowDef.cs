// Moved from part 100, whose file also holds types of other libraries.
namespace ESRI.ArcGIS.Framework
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    ///IDockableWindowDef Interface.
    ///</summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.Guid("3D1FA10A-F154-11D3-A67E-0008C7DF97B9")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    public interface IDockableWindowDef {
        
        /// <summary>
        /// hook is marshaled as IDispatch, so whatever object is passed must be exposable through
        /// IDispatch. OnCreate is the first slot of this interface.
        /// </summary>
        void OnCreate([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object hook);

        /// <summary>
        /// The handle is carried as a plain int, and the OLE_HANDLE alias on both the property and
        /// its getter is metadata only.
        /// </summary>
        [System.Runtime.InteropServices.ComAliasName("esriSystem.OLE_HANDLE")]
        int ChildHWND { [return: System.Runtime.InteropServices.ComAliasName("esriSystem.OLE_HANDLE")] get; }

        /// <summary>
        /// Name and Caption are read-only BSTR getters, in that slot order.
        /// </summary>
        string Name { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }

        string Caption { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }

        /// <summary>
        /// OnDestroy sits between Caption and UserData. Slot order, not any logical grouping, fixes
        /// its position.
        /// </summary>
        void OnDestroy();

        /// <summary>
        /// UserData is returned as a VARIANT, which the runtime converts to a matching managed
        /// object.
        /// </summary>
        object UserData { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] get; }
    }
}
