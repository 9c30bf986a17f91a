/*
 * Exposes a COM catalog object through eight interfaces. It is attached to a parent and a catalog,
 * holds and edits children, and can be renamed, deleted, copied and pasted into. It also behaves
 * as a file with new, open, edit, close and save, manages a cache, and reads and writes named
 * properties. Every method is an extern stub that the runtime forwards to the native object, and a
 * failing HRESULT is turned into an exception.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace ESRI.ArcObjects.Core
{
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("3B11C773-9EE7-11D3-A6CB-0008C7D3AE50")]
    [TypeLibType(2)]
    [ComImport]
    public class SearchResultsRootClass : SearchResultsRoot, 
        IGxObject, 
        IGxObjectUI, 
        IGxObjectContainer, 
        IGxObjectEdit, 
        IGxPasteTarget, 
        IGxFile, 
        IGxCachedObjects, 
        IGxObjectProperties
    {
        /// <summary>
        /// Parent and pCatalog go in as interface pointers; Detach takes nothing, so the link made
        /// here is held inside the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Attach([In][MarshalAs(UnmanagedType.Interface)] IGxObject Parent, [In][MarshalAs(UnmanagedType.Interface)] IGxCatalog pCatalog);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Detach();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Refresh();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual IGxObject AddChild([In][MarshalAs(UnmanagedType.Interface)] IGxObject Child);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void DeleteChild([In][MarshalAs(UnmanagedType.Interface)] IGxObject Child);
        /// <summary>
        /// The bool results on this class cross COM as VARIANT_BOOL, the interop default for COM
        /// methods.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual bool CanRename();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Rename([In][MarshalAs(UnmanagedType.BStr)] string newShortName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual bool CanDelete();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Delete();
        /// <summary>
        /// hParent is a window handle passed as a 32-bit int through the OLE_HANDLE alias.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void EditProperties([In][ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hParent);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual bool CanCopy();
        /// <summary>
        /// CanPaste reports through an out flag whether the paste would be a move. Paste takes that
        /// flag in and out, so the native side can change it and the caller sees the new value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual bool CanPaste([In][MarshalAs(UnmanagedType.Interface)] IEnumName names, out bool moveOperation);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual bool Paste([In][MarshalAs(UnmanagedType.Interface)] IEnumName names, [In][Out] ref bool moveOperation);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void New();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Open();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Close([In] bool saveChanges);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Edit();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Save();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void LoadCachedObjects();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void ReleaseCachedObjects();
        /// <summary>
        /// Properties are read by index, with the name and the value both as out parameters; the
        /// value crosses as a VARIANT, so it arrives as a boxed object of whatever type the native
        /// side chose.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void GetPropByIndex([In] int Index, [Out][MarshalAs(UnmanagedType.BStr)] out string pName, [Out][MarshalAs(UnmanagedType.Struct)] out object pValue);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public extern virtual object GetProperty([In][MarshalAs(UnmanagedType.BStr)] string Name);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void SetProperty([In][MarshalAs(UnmanagedType.BStr)] string Name, [In][MarshalAs(UnmanagedType.Struct)] object Value);
    }
}
