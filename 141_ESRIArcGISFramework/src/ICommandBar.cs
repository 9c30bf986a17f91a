// Moved from part 100, whose file also holds repeats of types this part already declares.
namespace ESRI.ArcGIS.Framework
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using ESRI.ArcGIS.esriSystem;
    using ESRI.ArcGIS.SystemUI;

    /// <summary>
    /// Declares a command bar's COM interface with IUnknown binding, so members occupy vtable slots
    /// in the order written, and the property getters come last. Items are added with Add,
    /// CreateMenu or CreateMacroItem and located with Find. They can also be read through Count and
    /// the indexer. CreateMenu returns an ICommandBar, so menus nest as further bars.
    /// </summary>
    [Guid("32E9D003-B867-11D1-947B-080009EEBECB"), ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ICommandBar
    {
        /// <summary>
        /// cmdID is a UID object. Index is passed by reference as a VARIANT and is marked Optional,
        /// so a caller can pass Type.Missing to leave it unset.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        ICommandItem Add([In, MarshalAs(UnmanagedType.Interface)] UID cmdID, [In, MarshalAs(UnmanagedType.Struct), Optional] ref object Index);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        ICommandBar CreateMenu([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.Struct), Optional] ref object Index);
        /// <summary>
        /// FaceID and Index are optional VARIANTs and Action an optional BSTR, so only Name is
        /// required.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        ICommandItem CreateMacroItem([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.Struct), Optional] ref object FaceID, [In, MarshalAs(UnmanagedType.BStr), Optional] string Action, [In, MarshalAs(UnmanagedType.Struct), Optional] ref object Index);
        /// <summary>
        /// identifier is a VARIANT, so callers can pass any type that marshals to one. noRecurse is
        /// optional.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        ICommandItem Find([In, MarshalAs(UnmanagedType.Struct)] object identifier, [In, Optional] bool noRecurse);
        /// <summary>
        /// X and Y are both optional ints.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        ICommandItem Popup([In, Optional] int X, [In, Optional] int Y);
        /// <summary>
        /// referenceBar is optional and goes with the esriDockFlags value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Dock([In] esriDockFlags dockFlags, [In, MarshalAs(UnmanagedType.Interface), Optional] ICommandBar referenceBar);
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsVisible();
        /// <summary>
        /// Count and the indexer expose getters only, so items are read by position and not
        /// replaced here.
        /// </summary>
        int Count { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        ICommandItem this[[In] int Index] { [return: MarshalAs(UnmanagedType.Interface)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
    }
}
