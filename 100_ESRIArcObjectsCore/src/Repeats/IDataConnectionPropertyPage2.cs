/*
 * Declares an IUnknown-based COM interface for a data-connection page, configured mostly through
 * write-only properties. These set the enabled state, a new-data-file flag, the default and prompt
 * names, the connection type, a table and a NameChanged callback. Name is the only readable
 * property. The methods select a name, move focus, delete an existing name or derive a unique
 * default name from a base.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    [ComImport, TypeLibType(0x100), Guid("B12C31FE-4CD4-4341-A95C-72A0CFD2E83A"), InterfaceType(1)]
    public interface IDataConnectionPropertyPage2
    {
        /// <summary>
        /// A property with only a setter cannot be read from C#, so callers must keep their own
        /// copy of any value they need again.
        /// </summary>
        [DispId(0x60030000)]
        bool Enabled { [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(0x60030001)]
        bool NewDataFile { [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(0x60030002)]
        string DefaultName { [param: In, MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0x60030003)]
        string PromptName { [param: In, MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0x60030004)]
        ESRI.ArcObjects.Core.esriDCType Type { [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0x60030005)]
        ESRI.ArcObjects.Core.IName Name { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Skip takes a table interface pointer, and no getter is declared for it.
        /// </summary>
        [DispId(0x60030006)]
        ESRI.ArcObjects.Core.ITable Skip { [param: In, MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// This method has no DispId, but its position between Skip and Callback still fixes its
        /// vtable slot, so it must stay where it is.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AttemptToDeleteExistingName();
        /// <summary>
        /// Callback expects an IDataConnectionCallback, whose NameChanged method is the one
        /// notification that interface defines.
        /// </summary>
        [DispId(0x60030008)]
        ESRI.ArcObjects.Core.IDataConnectionCallback Callback { [param: In, MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SelectName([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcObjects.Core.IName Name);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetFocus();
        /// <summary>
        /// The base name is sent as a BSTR, and no result comes back to the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetUniqueDefaultName([In, MarshalAs(UnmanagedType.BStr)] string BaseName);
    }
}
