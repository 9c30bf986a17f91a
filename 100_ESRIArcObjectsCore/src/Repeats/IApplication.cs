/*
 * Drives an application over COM: showing dialogs, creating, opening, saving and printing
 * documents, locking customization behind a password, finding extensions and shutting down.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// With no InterfaceType attribute the interface is treated as dual, so both the member order
    /// and each DispId must agree with the type library for early-bound and late-bound calls.
    /// </summary>
    [ComImport, TypeLibType((short) 0x1040), Guid("8E52B9A5-307B-11D2-94C9-080009EEBECB")]
    public interface IApplication
    {
        /// <summary>
        /// UnmanagedType.Struct on object marshals the result and bShow as VARIANTs, and bShow is
        /// passed by reference, so the callee can write back through it.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0x60020003)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object ShowDialog([In] int dialogID, [Optional, In, MarshalAs(UnmanagedType.Struct)] ref object bShow);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020004)]
        bool IsDialogVisible([In] int dialogID);
        /// <summary>
        /// C# callers may omit the Optional parameters, and the default value of each type is then
        /// passed, such as false for selectTemplate and null for templatePath.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020008)]
        void NewDocument([In, Optional] bool selectTemplate, [Optional, In, MarshalAs(UnmanagedType.BStr)] string templatePath);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020009)]
        void OpenDocument([Optional, In, MarshalAs(UnmanagedType.BStr)] string Path);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000a)]
        void SaveDocument([Optional, In, MarshalAs(UnmanagedType.BStr)] string saveAsPath);
        [DispId(0x6002000b)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SaveAsDocument([Optional, In, MarshalAs(UnmanagedType.BStr)] string saveAsPath, [Optional, In] bool saveAsCopy);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000c)]
        void PrintPreview();
        [DispId(0x6002000d), MethodImpl(MethodImplOptions.InternalCall)]
        void PrintDocument();
        [DispId(0x6002000e), MethodImpl(MethodImplOptions.InternalCall)]
        void LockCustomization([In, MarshalAs(UnmanagedType.BStr)] string Password, [Optional, In, MarshalAs(UnmanagedType.Interface)] ICustomizationFilter custFilter);
        [DispId(0x6002000f), MethodImpl(MethodImplOptions.InternalCall)]
        void UnlockCustomization([In, MarshalAs(UnmanagedType.BStr)] string Password);
        [DispId(0x60020010), MethodImpl(MethodImplOptions.InternalCall)]
        void RefreshWindow();
        /// <summary>
        /// The two extension lookups differ only in their key, a name string or a UID object, and
        /// each returns the extension as an interface pointer.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60020013)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IExtension FindExtensionByName([In, MarshalAs(UnmanagedType.BStr)] string extensionName);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60020014)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IExtension FindExtensionByCLSID([In, MarshalAs(UnmanagedType.Interface)] UID ExtensionCLSID);
        [DispId(0x60020015), MethodImpl(MethodImplOptions.InternalCall)]
        void Shutdown();
    }
}
