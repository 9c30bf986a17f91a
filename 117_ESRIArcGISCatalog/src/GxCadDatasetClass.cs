/*
 * Exposes a COM catalog object for a CAD dataset to managed code. No member has a managed body:
 * each one is an extern InternalCall, and the runtime forwards it to the COM object created from
 * the class Guid. One instance answers through many interfaces, including dataset, tree node,
 * paste target, metadata, properties and data element, so callers cast to the interface they need.
 * Type, Dataset, Parent, InternalObjectName, ClassID and FullName are implemented explicitly.
 * Strings cross as BSTRs and object values as VARIANTs.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Catalog
{
	/// <summary>
	/// Implementation for the 'esriCatalog.GxCadDataset.1' Interface.
	/// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("83EEE9B8-0CB1-11D3-9B35-00C04FA33299")]
	public class GxCadDatasetClass : GxCadDataset, IGxDataset, IGxObject, IGxObjectUI, IGxPasteTarget, IGxCachedObjects, IGxObjectEdit, IMetadata, IMetadataEdit, IGxThumbnail, IGxObjectContainer, IGxObjectProperties, IGxObjectInternalName, INativeTypeInfo, IGxDataElement, IGxDataElementHelper
	{
	    /// <summary>
	    /// Explicit implementation, so it is reachable only through an interface reference, e.g.
	    /// ((IGxDataset)obj).Type; writing obj.Type on the class does not compile.
	    /// </summary>
	    extern ESRI.ArcGIS.Geodatabase.esriDatasetType ESRI.ArcGIS.Catalog.IGxDataset.Type { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
	    extern ESRI.ArcGIS.Geodatabase.IDataset ESRI.ArcGIS.Catalog.IGxDataset.Dataset { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
	    /// <summary>
	    /// Parent, InternalObjectName, ClassID and FullName are explicit IGxObject members, so cast
	    /// to IGxObject before reading them.
	    /// </summary>
	    extern ESRI.ArcGIS.Catalog.IGxObject ESRI.ArcGIS.Catalog.IGxObject.Parent { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        extern ESRI.ArcGIS.esriSystem.IName ESRI.ArcGIS.Catalog.IGxObject.InternalObjectName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern ESRI.ArcGIS.esriSystem.UID ESRI.ArcGIS.Catalog.IGxObject.ClassID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Attach([In, MarshalAs(UnmanagedType.Interface)] IGxObject Parent, [In, MarshalAs(UnmanagedType.Interface)] IGxCatalog pCatalog);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Detach();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Refresh();

		/// <summary>
		/// moveOperation goes in and comes back by reference, so the COM side may overwrite it;
		/// read it again after the call rather than assuming the value passed in still holds.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanPaste([In, MarshalAs(UnmanagedType.Interface)] IEnumName names, [In, Out] ref bool moveOperation);

		/// <summary>
		/// Takes the same in/out move flag as CanPaste, so the value left in the variable by
		/// CanPaste can be passed straight in.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool Paste([In, MarshalAs(UnmanagedType.Interface)] IEnumName names, [In, Out] ref bool moveOperation);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void LoadCachedObjects();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ReleaseCachedObjects();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanRename();

		/// <summary>
		/// The new short name is marshalled as a BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Rename([In, MarshalAs(UnmanagedType.BStr)] string newShortName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanDelete();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Delete();

		/// <summary>
		/// ComAliasName only records the type-library name OLE_HANDLE; the handle itself is
		/// marshalled as a plain 32-bit int.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void EditProperties([In, ComAliasName("esriSystem.OLE_HANDLE")] int hParent);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanCopy();

		/// <summary>
		/// Both accessors pass the property set as a COM interface pointer, read and written as a
		/// whole.
		/// </summary>
		public virtual extern IPropertySet Metadata
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.Interface)]
			set;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Synchronize([In] esriMetadataSyncAction action, [In] int interval);

		public virtual extern bool CanEditMetadata
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IGxObject AddChild([In, MarshalAs(UnmanagedType.Interface)] IGxObject child);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DeleteChild([In, MarshalAs(UnmanagedType.Interface)] IGxObject child);

		/// <summary>
		/// index selects the property, and Name and value are in/out references that the COM side
		/// can overwrite, so pass variables; the value arrives as a VARIANT converted to a managed
		/// object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetPropByIndex([In] int index, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string Name, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object value);

		/// <summary>
		/// Returned as a VARIANT, so the managed type of the result is set on the COM side; check
		/// it before casting.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetProperty([In, MarshalAs(UnmanagedType.BStr)] string Name);

		/// <summary>
		/// value is marshalled as a VARIANT, so it must be a type that converts to one, such as a
		/// string, number, bool or COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetProperty([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.Struct)] object value);

		public virtual extern INativeType NativeType
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IDataElement GetDataElement([In, MarshalAs(UnmanagedType.Interface)] IDEBrowseOptions browseOptions);

		/// <summary>
		/// Returns nothing: any result appears on the dataElement object the caller passed in,
		/// which goes across as an interface pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RetrieveDEFullProperties([In, Out, MarshalAs(UnmanagedType.Interface)] IDataElement dataElement);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RetrieveDEBaseProperties([In, Out, MarshalAs(UnmanagedType.Interface)] IDataElement dataElement);

        extern string IGxObject.FullName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
	    /// <summary>
	    /// Name is public and needs no cast, unlike FullName above.
	    /// </summary>
	    public virtual extern string Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
	}
}
