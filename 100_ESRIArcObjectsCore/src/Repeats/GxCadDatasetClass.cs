/*
 * Wraps a creatable COM catalog object for a CAD dataset, whose lifecycle, clipboard, editing,
 * metadata, child and property calls all go to the native implementation. Attach hands the object
 * the parent and catalog it works within, while Detach takes no arguments and so acts on that
 * stored attachment. Paste, rename, delete and copy each have a Can query that returns a bool, so
 * a caller can check before acting. Properties can be read by index or by name, and the Metadata
 * property exposes a property set that can be read or replaced.
 */
namespace ESRI.ArcObjects.Core
{
    using ESRI.ArcObjects.Geodatabase;
    using ESRI.ArcObjects.Geometry;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("83EEE9B8-0CB1-11D3-9B35-00C04FA33299"), ClassInterface(ClassInterfaceType.None)]
    public class GxCadDatasetClass : GxCadDataset, IGxDataset, IGxObject, IGxObjectUI, IGxPasteTarget, IGxCachedObjects, IGxObjectEdit, IMetadata, IMetadataEdit, IGxThumbnail, IGxObjectContainer, IGxObjectProperties, IGxObjectInternalName, INativeTypeInfo
    {
        /// <summary>
        /// Both Parent and pCatalog pass as interface pointers; later calls such as Refresh take no
        /// arguments and so work from whatever state this call leaves.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual void Attach([In, MarshalAs(UnmanagedType.Interface)] IGxObject Parent, [In, MarshalAs(UnmanagedType.Interface)] IGxCatalog pCatalog);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual void Detach();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual void Refresh();
        /// <summary>
        /// moveOperation comes back as an out bool beside the result; Paste below takes the same
        /// flag by ref, so a value fed in can also be changed on return.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual bool CanPaste([In, MarshalAs(UnmanagedType.Interface)] IEnumName names, out bool moveOperation);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual bool Paste([In, MarshalAs(UnmanagedType.Interface)] IEnumName names, [In, Out] ref bool moveOperation);
        /// <summary>
        /// LoadCachedObjects and ReleaseCachedObjects take no arguments, so they act only on the
        /// object's own cache.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual void LoadCachedObjects();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual void ReleaseCachedObjects();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual bool CanRename();
        /// <summary>
        /// newShortName goes in as a BSTR; CanRename above answers beforehand whether renaming is
        /// allowed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual void Rename([In, MarshalAs(UnmanagedType.BStr)] string newShortName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual bool CanDelete();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual void Delete();
        /// <summary>
        /// hParent is a handle carried as an int under the OLE_HANDLE alias.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual void EditProperties([In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hParent);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual bool CanCopy();
        /// <summary>
        /// Action picks the mode from the esriMetadataSyncAction enumeration, and Interval is
        /// passed as a plain int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual void Synchronize([In, ComAliasName("ESRI.ArcObjects.Core.esriMetadataSyncAction")] esriMetadataSyncAction Action, [In] int Interval);
        /// <summary>
        /// Takes the child and returns an IGxObject; DeleteChild, below, takes the same kind of
        /// reference to remove one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual IGxObject AddChild([In, MarshalAs(UnmanagedType.Interface)] IGxObject Child);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual void DeleteChild([In, MarshalAs(UnmanagedType.Interface)] IGxObject Child);
        /// <summary>
        /// Reads a property by position, returning its name as a BSTR and its value as a VARIANT;
        /// GetProperty and SetProperty below address properties by name instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual void GetPropByIndex([In] int Index, [MarshalAs(UnmanagedType.BStr)] out string pName, [MarshalAs(UnmanagedType.Struct)] out object pValue);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public extern virtual object GetProperty([In, MarshalAs(UnmanagedType.BStr)] string Name);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual void SetProperty([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.Struct)] object Value);

        /// <summary>
        /// Metadata is a read-write property typed with the fully qualified
        /// ESRI.ArcGIS.esriSystem.IPropertySet, and both accessors marshal it as an interface
        /// pointer.
        /// </summary>
        public virtual extern ESRI.ArcGIS.esriSystem.IPropertySet Metadata { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
    }
}
