/*
 * Declares the managed wrapper for a native COM product object in a catalog. Every member is
 * extern, so the runtime forwards each call to the native object registered under the class's
 * Guid. Strings are marshalled as BSTRs and objects as interface pointers. Creator, editor, date,
 * name, alias and description appear once as public virtual members. They appear again as explicit
 * implementations for each interface that redeclares them, so a call through any of those
 * interfaces binds to a matching member. Product-specific members cover its files and codes,
 * copying, and lookup, creation and removal of its instances.
 */
using System;
using System.Runtime.InteropServices;

using ESRI.ArcGIS.esriSystem;

namespace ESRI.Production.Engine 
{
	/// <summary>
	/// ComImport with this Guid binds the class to the native COM class; ClassInterfaceType.None
	/// means no class interface is generated, so callers work through the implemented interfaces.
	/// </summary>
	[Guid("FBC0B50B-103D-4CA1-BB0E-7F356AF99D4F")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport()]
	public class PCatProductClass : PCatProduct,
		ICDBObject,
		ICDBNamedObject,
		IPCatEntry,
		IPCatProduct
	{
		/// <summary>
		/// These public members answer calls made on the class type and on ICDBObject, which gets
		/// no explicit implementation below.
		/// </summary>
		public virtual extern UID ID { [return: MarshalAs(UnmanagedType.Interface)] get; }

		public virtual extern string Creator { [return: MarshalAs(UnmanagedType.BStr)] get; }

		public virtual extern string CreationDate { [return: MarshalAs(UnmanagedType.BStr)] get; }

		public virtual extern string Editor { [return: MarshalAs(UnmanagedType.BStr)] get; }

		public virtual extern string LastMod { [return: MarshalAs(UnmanagedType.BStr)] get; }

		/// <summary>
		/// The other object is passed in as an input-only interface pointer; how equality is judged
		/// is left to the native object.
		/// </summary>
		public virtual extern bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] ICDBObject pCDBObject);

		/// <summary>
		/// ICDBNamedObject redeclares the same six members, and each explicit block binds that
		/// interface's own slot; a signature or marshalling change to one form has to be mirrored
		/// in every copy.
		/// </summary>
		extern UID ICDBNamedObject.ID
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		extern string ICDBNamedObject.Creator
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		extern string ICDBNamedObject.CreationDate
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		extern string ICDBNamedObject.Editor
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		extern string ICDBNamedObject.LastMod
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

        extern bool ICDBNamedObject.IsEqual([In, MarshalAs(UnmanagedType.Interface)] ICDBObject pCDBObject);

		/// <summary>
		/// Name has only a getter, while Alias and Description also take setters whose values are
		/// marshalled in as BSTRs.
		/// </summary>
		public virtual extern string Name { [return: MarshalAs(UnmanagedType.BStr)] get; }

		public virtual extern string Alias { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }

		public virtual extern string Description { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }

		/// <summary>
		/// IPCatEntry repeats the whole ICDBNamedObject set plus Name, Alias and Description, each
		/// with its own explicit block.
		/// </summary>
		extern UID IPCatEntry.ID
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		extern string IPCatEntry.Creator
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		extern string IPCatEntry.CreationDate
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		extern string IPCatEntry.Editor
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		extern string IPCatEntry.LastMod
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		extern bool IPCatEntry.IsEqual([In, MarshalAs(UnmanagedType.Interface)] ICDBObject pCDBObject);

		extern string IPCatEntry.Name
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		extern string IPCatEntry.Alias
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[param: In, MarshalAs(UnmanagedType.BStr)] set;
		}

		extern string IPCatEntry.Description
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[param: In, MarshalAs(UnmanagedType.BStr)] set;
		}

		/// <summary>
		/// Entry members that IPCatEntry declares but does not implement explicitly are served by
		/// these public members; IPCatProduct gets its own explicit copies further down.
		/// </summary>
		public virtual extern IPCatEntry ParentEntry { [return: MarshalAs(UnmanagedType.Interface)] get; }

		public virtual extern IPCatID PCatID{ [return: MarshalAs(UnmanagedType.Interface)] get; }

		public virtual extern bool Visible { get; [param: In] set; }

		public virtual extern ICKBFileCollection RelatedFiles { [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// Both the user and the permission manager go in as interface pointers, and the visibility
        /// answer is computed natively from them.
        /// </summary>
        public virtual extern bool IsVisibleForUser(
			[In, MarshalAs(UnmanagedType.Interface)] ICKBUser pCKBUser,
			[In, MarshalAs(UnmanagedType.Interface)] IPCatPermissionManager pPermissionManager);

		/// <summary>
		/// The result is a pcatEntryCompare enum value produced by the native object, not an
		/// integer ordering.
		/// </summary>
		public virtual extern pcatEntryCompare CompareTo([In, MarshalAs(UnmanagedType.Interface)] IPCatEntry ipPCatEntry);

		/// <summary>
		/// IPCatProduct restates every inherited entry member, so this block mirrors the IPCatEntry
		/// one and adds ParentEntry, PCatID, Visible, RelatedFiles, IsVisibleForUser and CompareTo.
		/// </summary>
		extern UID IPCatProduct.ID
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		extern string IPCatProduct.Creator
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		extern string IPCatProduct.CreationDate
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		extern string IPCatProduct.Editor
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		extern string IPCatProduct.LastMod
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

        extern bool IPCatProduct.IsEqual([In, MarshalAs(UnmanagedType.Interface)] ICDBObject pCDBObject);

		extern string IPCatProduct.Name
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		extern string IPCatProduct.Alias
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[param: In, MarshalAs(UnmanagedType.BStr)] set;
		}

		extern string IPCatProduct.Description
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[param: In, MarshalAs(UnmanagedType.BStr)] set;
		}

		extern IPCatEntry IPCatProduct.ParentEntry
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		extern IPCatID IPCatProduct.PCatID
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		extern bool IPCatProduct.Visible
		{
			get;
			[param: In]
			set;
		}

		extern ICKBFileCollection IPCatProduct.RelatedFiles
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

        extern bool IPCatProduct.IsVisibleForUser(
			[In, MarshalAs(UnmanagedType.Interface)] ICKBUser pCKBUser,
			[In, MarshalAs(UnmanagedType.Interface)] IPCatPermissionManager pPermissionManager);

		extern pcatEntryCompare IPCatProduct.CompareTo([In, MarshalAs(UnmanagedType.Interface)] IPCatEntry ipPCatEntry);

		/// <summary>
		/// Product-only members from here on are implemented implicitly, so one public member
		/// answers both class-typed and IPCatProduct calls, except MXD and RelatedInstances, which
		/// have explicit versions at the end.
		/// </summary>
		public virtual extern IPCatSeries ParentSeries { [return: MarshalAs(UnmanagedType.Interface)] get; }	

		public virtual extern IPCatEntryType ProductType { [return: MarshalAs(UnmanagedType.Interface)] get; [param: In, MarshalAs(UnmanagedType.Interface)] set; }

		/// <summary>
		/// MXD and XML carry the product's associated files as ICKBFile interface pointers and can
		/// be replaced through their setters.
		/// </summary>
		public virtual extern ICKBFile MXD { [return: MarshalAs(UnmanagedType.Interface)] get; [param: In, MarshalAs(UnmanagedType.Interface)] set; }

		public virtual extern ICKBFile XML { [return: MarshalAs(UnmanagedType.Interface)] get; [param: In, MarshalAs(UnmanagedType.Interface)] set; }

		public virtual extern string ProductCode { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }

		public virtual extern string Barcode{ [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }

		public virtual extern string ReferenceCode { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }

		/// <summary>
		/// The new name goes in as a BSTR and the copy comes back as its own IPCatProduct
		/// interface.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IPCatProduct CopyProduct([In, MarshalAs(UnmanagedType.BStr)] string sNewName);

		public virtual extern IPCatInstanceCollection RelatedInstances { [return: MarshalAs(UnmanagedType.Interface)] get; }

		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IPCatInstance GetInstanceById([In, MarshalAs(UnmanagedType.Interface)] UID pUID);

		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IPCatInstance GetInstanceByName([In, MarshalAs(UnmanagedType.BStr)] string sName);

		/// <summary>
		/// Arguments are forwarded unchanged: strings as BSTRs, the flag and rotation by value, and
		/// the type, spatial reference and database as interface pointers.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IPCatInstance CreatePCatInstance(
			[In, MarshalAs(UnmanagedType.BStr)] string sName,
			[In, MarshalAs(UnmanagedType.BStr)] string sDescription,
			[In] bool bVisible,
			[In] double dRotation,
			[In, MarshalAs(UnmanagedType.Interface)] IPCatEntryType pPCatEntryType,
			[In, MarshalAs(UnmanagedType.Interface)] ICKBSpatialRef pCKBSpatialRef,
			[In, MarshalAs(UnmanagedType.Interface)] ICKBDatabase pDatabase);

		/// <summary>
		/// The flag and the ITrackCancel pointer are passed straight to the native call, which
		/// decides what they control.
		/// </summary>
		public virtual extern void DeleteInstance(
			[In] bool bDeleteDescendants,
			[In, MarshalAs(UnmanagedType.Interface)] IPCatInstance pPCatInstance,
			[In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);

        /// <summary>
        /// Explicit versions take precedence over the public MXD and RelatedInstances for calls
        /// through IPCatProduct, and InternalCall marks their bodies as supplied by the runtime.
        /// </summary>
        extern ESRI.Production.Engine.ICKBFile ESRI.Production.Engine.IPCatProduct.MXD { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        extern ESRI.Production.Engine.IPCatInstanceCollection ESRI.Production.Engine.IPCatProduct.RelatedInstances { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
	}
}
