/*
 * Declares a creatable COM class for a catalog feature class entry. Through its interfaces it
 * offers cached object loading, containment, editing, properties, pasting, metadata and schema
 * event callbacks. Every member is extern with InternalCall, so the work runs in the native object
 * behind the class GUID. All members shown are public, so none of them needs a cast.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace ESRI.ArcObjects.Core
{
	/// <summary>
	/// FCanCreate allows new to construct the native object; ClassInterfaceType.None exposes it
	/// only through the listed interfaces.
	/// </summary>
	[ComImport]
	[Guid("7CC18907-AA8E-4E9B-A01D-A7B6AE3038DA")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class IMSFeatureClassClass : IMSFeatureClass, IGxObjectUI, INativeTypeInfo, IGxCachedObjects, IGxDataset, IGxObject, IGxObjectContainer, IGxObjectEdit, IGxObjectInternalName, IGxObjectProperties, IGxPasteTarget, IGxThumbnail, IMetadata, IMetadataEdit, IObjectClassSchemaEvents
	{
		/// <summary>
		/// LoadCachedObjects and ReleaseCachedObjects are separate native calls, and the class
		/// keeps no managed state of its own between them.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void LoadCachedObjects();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ReleaseCachedObjects();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Attach([In] [MarshalAs(UnmanagedType.Interface)] IGxObject Parent, [In] [MarshalAs(UnmanagedType.Interface)] IGxCatalog pCatalog);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Detach();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Refresh();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IGxObject AddChild([In] [MarshalAs(UnmanagedType.Interface)] IGxObject Child);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DeleteChild([In] [MarshalAs(UnmanagedType.Interface)] IGxObject Child);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanRename();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Rename([In] [MarshalAs(UnmanagedType.BStr)] string newShortName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanDelete();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Delete();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void EditProperties([In] [ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hParent);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanCopy();

		/// <summary>
		/// Name and value come back as out parameters, so the caller's variables need no initial
		/// value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetPropByIndex([In] int Index, [MarshalAs(UnmanagedType.BStr)] out string pName, [MarshalAs(UnmanagedType.Struct)] out object pValue);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetProperty([In] [MarshalAs(UnmanagedType.BStr)] string Name);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetProperty([In] [MarshalAs(UnmanagedType.BStr)] string Name, [In] [MarshalAs(UnmanagedType.Struct)] object Value);

		/// <summary>
		/// Here moveOperation is an out parameter, so no value is passed in. Paste below takes it
		/// by ref, marked In and Out, so the caller's value goes in and may come back changed.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanPaste([In] [MarshalAs(UnmanagedType.Interface)] IEnumName names, out bool moveOperation);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool Paste([In] [MarshalAs(UnmanagedType.Interface)] IEnumName names, [In] [Out] ref bool moveOperation); 

		/// <summary>
		/// The action comes from esriMetadataSyncAction and the interval is a plain int passed
		/// through unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Synchronize([In] [ComAliasName("ESRI.ArcObjects.Core.esriMetadataSyncAction")] esriMetadataSyncAction Action, [In] int Interval);

		/// <summary>
		/// OnAddField, OnDeleteField and OnBehaviorChanged are schema event callbacks, and each
		/// field name crosses as a BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnAddField([In] [MarshalAs(UnmanagedType.BStr)] string FieldName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnDeleteField([In] [MarshalAs(UnmanagedType.BStr)] string FieldName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnBehaviorChanged();

        /// <summary>
        /// The metadata is a property set passed as an interface pointer both ways; the setter
        /// marks its value [In] only.
        /// </summary>
        public virtual extern ESRI.ArcGIS.esriSystem.IPropertySet Metadata { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
    }
}
