// Moved from part 100, whose file also holds repeats of types this part already declares.
namespace ESRI.ArcGIS.Framework
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using ESRI.ArcGIS.esriSystem;
    using ESRI.ArcGIS.SystemUI;

    /// <summary>
    /// Declares the command-bar collection's COM interface with IUnknown binding, so its three
    /// methods hold vtable slots in the order written. Create returns a new ICommandBar for the
    /// given name and optional bar type.
    /// </summary>
    [ComImport, Guid("289FC451-D249-11D1-91AD-0080C718DF97"), TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ICommandBars
    {
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        ICommandBar Create([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, Optional] esriCmdBarType barType);
        /// <summary>
        /// Unlike ICommandBar.Find, this one also takes an optional noCreate flag alongside
        /// noRecurse.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        ICommandItem Find([In, MarshalAs(UnmanagedType.Struct)] object identifier, [In, Optional] bool noRecurse, [In, Optional] bool noCreate);
        /// <summary>
        /// This method takes no arguments and returns nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void HideAllToolbars();
    }
}
