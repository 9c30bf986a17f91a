/*
 * Exposes a COM folder object to managed code through one coclass interface and a ComImport class
 * that lists thirteen further interfaces. Some members are public virtual and can be reached
 * through a GxFolderClass variable. Others are explicit implementations of interfaces named with
 * their ESRI.ArcGIS.Catalog or ESRI.ArcGIS.Geodatabase namespace, and C# reaches those only
 * through a reference of that interface type. Every body is extern InternalCall: the runtime
 * forwards each call to the COM object and marshals strings as BSTR, interfaces as COM pointers
 * and object values as VARIANT. The enum at the end supplies the values that Synchronize takes.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
	/// <summary>
	/// The CoClass attribute lets new GxFolder() create a GxFolderClass, and the one object answers
	/// casts to any of the listed interfaces.
	/// </summary>
	[Guid("BDBBB40D-D0B2-11D1-AED9-080009EC734B")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[CoClass(typeof(GxFolderClass))]
	public interface GxFolder : IGxFolder, IGxObject, IGxObjectUI, IGxObjectContainer, IGxObjectEdit, IGxPasteTarget, IGxCachedObjects, IGxFile, IMetadata, IMetadataEdit, IGxObjectInternalName, INativeTypeInfo, IGxObjectProperties
	{
	}

	[ComImport]
	[Guid("BDBBB40D-D0B2-11D1-AED9-080009EC734B")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class GxFolderClass : GxFolder, IGxFolder, IGxObject, IGxObjectUI, IGxObjectContainer, IGxObjectEdit, IGxPasteTarget, IGxCachedObjects, IGxFile, IMetadata, IMetadataEdit, IGxObjectInternalName, INativeTypeInfo, IGxObjectProperties
	{
	    /// <summary>
	    /// This is an explicit implementation with no access modifier, so Parent is readable only
	    /// through a reference typed as ESRI.ArcGIS.Catalog.IGxObject.
	    /// </summary>
	    extern ESRI.ArcGIS.Catalog.IGxObject ESRI.ArcGIS.Catalog.IGxObject.Parent { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        /// <summary>
        /// Path has both a getter and a setter, and each moves the string as a BSTR.
        /// </summary>
        extern string ESRI.ArcGIS.Catalog.IGxFile.Path { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] set; }
        /// <summary>
        /// InternalObjectName and ClassID are get-only and return esriSystem IName and UID objects
        /// that come from the COM side.
        /// </summary>
        extern ESRI.ArcGIS.esriSystem.IName ESRI.ArcGIS.Catalog.IGxObject.InternalObjectName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        extern ESRI.ArcGIS.esriSystem.UID ESRI.ArcGIS.Catalog.IGxObject.ClassID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		/// <summary>
		/// Attach receives the parent and the catalog, and Detach takes no arguments. The managed
		/// side does not enforce any order between them, so the COM object is the only place an
		/// order rule could apply.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Attach([In, MarshalAs(UnmanagedType.Interface)] IGxObject Parent, [In, MarshalAs(UnmanagedType.Interface)] IGxCatalog pCatalog);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Detach();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Refresh();

		/// <summary>
		/// AddChild returns an IGxObject interface pointer that the COM object chooses; it is
		/// marshalled back as an interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IGxObject AddChild([In, MarshalAs(UnmanagedType.Interface)] IGxObject Child);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DeleteChild([In, MarshalAs(UnmanagedType.Interface)] IGxObject Child);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanRename();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Rename([In, MarshalAs(UnmanagedType.BStr)] string newShortName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanDelete();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Delete();

		/// <summary>
		/// hParent is a window handle passed as a 32-bit int, as the OLE_HANDLE alias records.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void EditProperties([In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hParent);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanCopy();

		/// <summary>
		/// moveOperation is passed in and out here, as in Paste below, so the caller's choice is
		/// passed on.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanPaste([In, MarshalAs(UnmanagedType.Interface)] IEnumName names, [In, Out] ref bool moveOperation);

		/// <summary>
		/// Paste returns a bool, and it also passes moveOperation back out by reference.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool Paste([In, MarshalAs(UnmanagedType.Interface)] IEnumName names, [In, Out] ref bool moveOperation);

		/// <summary>
		/// LoadCachedObjects and ReleaseCachedObjects take no arguments and return nothing, so any
		/// result shows only through later calls.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void LoadCachedObjects();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ReleaseCachedObjects();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void New();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Open();

		/// <summary>
		/// saveChanges is passed to the COM object, and the managed code makes no decision based on
		/// it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Close([In] bool saveChanges);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Edit();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save();

		/// <summary>
		/// Action crosses as the integer value of esriMetadataSyncAction. Interval is passed
		/// through as given.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Synchronize([In, ComAliasName("ESRI.ArcObjects.Core.esriMetadataSyncAction")] esriMetadataSyncAction Action, [In] int Interval);

		/// <summary>
		/// Both outputs are out parameters, so callers need not set them first. pName arrives as a
		/// BSTR and pValue as a VARIANT.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetPropByIndex([In] int Index, [MarshalAs(UnmanagedType.BStr)] out string pName, [MarshalAs(UnmanagedType.Struct)] out object pValue);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetProperty([In, MarshalAs(UnmanagedType.BStr)] string Name);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetProperty([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.Struct)] object Value);
        // Members of interfaces the class lists, as their declaring library has them.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern bool global::ESRI.ArcGIS.Catalog.IGxPasteTarget.CanPaste([In] [MarshalAs(UnmanagedType.Interface)] global::ESRI.ArcGIS.esriSystem.IEnumName names, [In, Out] ref bool moveOperation);
        /// <summary>
        /// This Synchronize is reached through an ESRI.ArcGIS.Geodatabase.IMetadata reference and
        /// takes that namespace's enum. The public Synchronize above takes the enum declared in
        /// this file.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void global::ESRI.ArcGIS.Geodatabase.IMetadata.Synchronize([In] global::ESRI.ArcGIS.Geodatabase.esriMetadataSyncAction action, [In] int interval);
        /// <summary>
        /// Unlike the public GetPropByIndex, this overload uses ref parameters, so callers must
        /// assign pName and pValue before calling, and the values go both in and out.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void global::ESRI.ArcGIS.Catalog.IGxObjectProperties.GetPropByIndex([In] int Index, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string pName, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object pValue);

        /// <summary>
        /// FullName is get-only and reachable through an ESRI.ArcGIS.Catalog.IGxObject reference.
        /// </summary>
        extern string ESRI.ArcGIS.Catalog.IGxObject.FullName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// Metadata is public and virtual. Both the getter and the setter forward an IPropertySet
        /// interface pointer.
        /// </summary>
        public virtual extern ESRI.ArcGIS.esriSystem.IPropertySet Metadata { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        public virtual extern string Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
    }

	#region PrerequisiteTypes

	/// <summary>
	/// No member sets a value, so they run from 0 to 8 in declaration order; esriMSAWeekly is 4.
	/// The attributes mark the enum Serializable and give it a COM GUID.
	/// </summary>
	[Serializable]
	[Guid("3A08108C-D1F1-11D1-AED9-080009EC734B")]
	public enum esriMetadataSyncAction
	{
		esriMSAManual,
		esriMSAAttach,
		esriMSADaily,
		esriMSAWeekDays,
		esriMSAWeekly,
		esriMSABiweekly,
		esriMSAMonthly,
		esriMSAQuarterly,
		esriMSAAnually,
	}

	#endregion
}
