/*
 * Exposes a native product-catalog series object to .NET. No member has a managed body, so the
 * runtime passes every call, property read and property write to the COM object it creates from
 * the class GUID. The public members serve references typed as the class itself. The explicitly
 * implemented members serve callers that hold an IPCatSeries, ICDBNamedObject or IPCatEntry
 * reference. Strings cross the boundary as BSTRs and object arguments as COM interface pointers.
 * Check-out, check-in, copying and product creation or deletion all run inside the native object.
 */
namespace ESRI.Production.Engine
{
	using System;
	using System.Runtime.InteropServices;
	using System.Runtime.CompilerServices;
	using ESRI.ArcGIS.esriSystem;
	using ESRI.ArcGIS.Geodatabase;

	/// <summary>
	/// The runtime uses this class identifier to create the native object when the class is
	/// constructed with new, so changing it binds the wrapper to a different COM class.
	/// </summary>
	[Guid("ed9e132d-ff53-4e4f-9bd5-b2208b46f9bb")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class PCatSeriesClass : IPCatSeries, IPCatEntry, ICDBNamedObject, ICDBObject, IProductEntry, PCatSeries
	{
		// Methods
		public virtual extern UID ID
		{
			// The identifier comes back as a COM interface pointer wrapped in a runtime callable
			// wrapper, not as a copied managed value.
			[return: MarshalAs(UnmanagedType.Interface)] get;
		}
		public virtual extern string Creator
		{
			// The native BSTR is turned into a managed string by the marshaller.
			[return: MarshalAs(UnmanagedType.BStr)] get;
		}
		public virtual extern string CreationDate
		{
			[return: MarshalAs(UnmanagedType.BStr)] get;
		}
		public virtual extern string Editor
		{
			[return: MarshalAs(UnmanagedType.BStr)] get;
		}
		public virtual extern string LastMod
		{
			[return: MarshalAs(UnmanagedType.BStr)] get;
		}
		/// <summary>
		/// The comparison runs in the native object, so its result does not depend on managed
		/// reference equality.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual bool IsEqual([MarshalAs(UnmanagedType.Interface), In] ICDBObject pCDBObject);
		public virtual extern string Name
		{
			[return: MarshalAs(UnmanagedType.BStr)] get;
		}
		public virtual extern string Alias
		{
			[return: MarshalAs(UnmanagedType.BStr)] get;
			// The assigned string is marshalled to a BSTR before the native setter runs.
			[param: MarshalAs(UnmanagedType.BStr)] set;
		}
		public virtual extern string Description
		{
			[return: MarshalAs(UnmanagedType.BStr)] get;
			[param: MarshalAs(UnmanagedType.BStr)] set;
		}
		public virtual extern IPCatEntry ParentEntry
		{
			[return: MarshalAs(UnmanagedType.Interface)] get;
		}
		public virtual extern IPCatID PCatID
		{
			[return: MarshalAs(UnmanagedType.Interface)] get;
		}
		/// <summary>
		/// With no MarshalAs attribute, bool follows the default COM-interop marshalling as a
		/// VARIANT_BOOL in both directions.
		/// </summary>
		public virtual extern bool Visible
		{
			get;
			set;
		}
		public virtual extern ICKBFileCollection RelatedFiles
		{
			[return: MarshalAs(UnmanagedType.Interface)] get;
		}
		/// <summary>
		/// The user and the permission manager are both handed to the native object, which decides
		/// visibility.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual bool IsVisibleForUser([MarshalAs(UnmanagedType.Interface), In] ICKBUser pCKBUser, [In, MarshalAs(UnmanagedType.Interface)] IPCatPermissionManager pPermissionManager);
		/// <summary>
		/// The result is the native pcatEntryCompare enumeration value, not an integer ordering.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual pcatEntryCompare CompareTo([In, MarshalAs(UnmanagedType.Interface)] IPCatEntry ipPCatEntry);
		/// <summary>
		/// The version data struct is passed by value; the ITrackCancel argument lets the caller
		/// cancel the operation, and IGPMessages receives any messages produced.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void CheckIn([In] tagCDBVersionData tNewVersion, [In] bool vblnOverWriteVersion, [MarshalAs(UnmanagedType.BStr), In] string bstrComment, [In] bool bKeepCheckedOut, [In] bool bKeepLocalCopy, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel ipTrackCancel, [In, MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
		/// <summary>
		/// The target path is sent as a BSTR; vblnOverWrite controls whether an existing copy at
		/// that path may be replaced.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void CheckOut([MarshalAs(UnmanagedType.BStr), In] string bstrCheckoutPath, [In] bool vblnOverWrite, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel ipTrackCancel, [In, MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
		/// <summary>
		/// Takes the same cancel tracker and message list as CheckOut.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void UndoCheckOut([In, MarshalAs(UnmanagedType.Interface)] ITrackCancel ipTrackCancel, [In, MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
		/// <summary>
		/// Takes the same path, overwrite flag, cancel tracker and message list as CheckOut.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void GetLocalCopy([MarshalAs(UnmanagedType.BStr), In] string bstrCheckoutPath, [In] bool vblnOverWrite, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel ipTrackCancel, [In, MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
		//
		// IPCatSeries
		//

		extern UID IPCatSeries.ID
		{
			// Explicit members answer only calls made through an IPCatSeries reference;
			// InternalCall tells the runtime that the body lies outside managed code.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		extern string IPCatSeries.Creator
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		extern string IPCatSeries.CreationDate
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		extern string IPCatSeries.Editor
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		extern string IPCatSeries.LastMod
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		/// <summary>
		/// Calls made through an IPCatSeries reference reach this member rather than the public
		/// IsEqual above.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool IPCatSeries.IsEqual([MarshalAs(UnmanagedType.Interface), In] ICDBObject pCDBObject);

		extern string IPCatSeries.Name
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		extern string IPCatSeries.Alias
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			// The setter marks its value as In, so the string is marshalled only toward the native
			// side.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: MarshalAs(UnmanagedType.BStr), In]
			set;
		}

		extern string IPCatSeries.Description
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: MarshalAs(UnmanagedType.BStr), In]
			set;
		}

		extern IPCatEntry IPCatSeries.ParentEntry
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		extern IPCatID IPCatSeries.PCatID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		extern bool IPCatSeries.Visible
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			// The value is passed only into the native object and is not copied back.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		extern ICKBFileCollection IPCatSeries.RelatedFiles
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool IPCatSeries.IsVisibleForUser([MarshalAs(UnmanagedType.Interface), In] ICKBUser pCKBUser, [MarshalAs(UnmanagedType.Interface), In] IPCatPermissionManager pPermissionManager);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern pcatEntryCompare IPCatSeries.CompareTo([MarshalAs(UnmanagedType.Interface), In] IPCatEntry ipPCatEntry);

		//
		// IPCatSeries
		//

		public virtual extern IPCatClass ParentClass
		{
			// The parent class is returned as a COM interface pointer owned by the native catalog.
			[return: MarshalAs(UnmanagedType.Interface)] get;
		}
		/// <summary>
		/// Both directions use interface pointers, so an assigned entry type must be a COM-callable
		/// object.
		/// </summary>
		public virtual extern IPCatEntryType SeriesType
		{
			[return: MarshalAs(UnmanagedType.Interface)] get;
			[param: MarshalAs(UnmanagedType.Interface)] set;
		}
		/// <summary>
		/// The template file is exchanged as an ICKBFile interface, not as a path string.
		/// </summary>
		public virtual extern ICKBFile TemplateMXD
		{
			[return: MarshalAs(UnmanagedType.Interface)] get;
			[param: MarshalAs(UnmanagedType.Interface)] set;
		}
		/// <summary>
		/// The copy is made natively under the given name, and the returned IPCatSeries refers to
		/// the new series.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual IPCatSeries CopySeries([MarshalAs(UnmanagedType.BStr), In] string sNewName);
		public virtual extern IPCatProductCollection RelatedProducts
		{
			[return: MarshalAs(UnmanagedType.Interface)] get;
		}
		/// <summary>
		/// The lookup is done natively with the UID passed as an interface pointer.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual IPCatProduct GetProductById([MarshalAs(UnmanagedType.Interface), In] UID pUID);
		/// <summary>
		/// The name is passed as a BSTR and matched by the native object.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual IPCatProduct GetProductByName([MarshalAs(UnmanagedType.BStr), In] string sName);
		/// <summary>
		/// The nine arguments go to the native call in declaration order: name, description,
		/// visibility, product code, barcode, reference code, entry type, MXD file and XML file.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual IPCatProduct CreateProduct([In, MarshalAs(UnmanagedType.BStr)] string sName, [MarshalAs(UnmanagedType.BStr), In] string sDescription, [In] bool bVisible, [MarshalAs(UnmanagedType.BStr), In] string sProductCode, [In, MarshalAs(UnmanagedType.BStr)] string sBarcode, [MarshalAs(UnmanagedType.BStr), In] string sReferenceCode, [In, MarshalAs(UnmanagedType.Interface)] IPCatEntryType pPCatEntryType, [MarshalAs(UnmanagedType.Interface), In] ICKBFile pMXD, [MarshalAs(UnmanagedType.Interface), In] ICKBFile pXML);
		/// <summary>
		/// bDeleteDescendants comes first, before the product to delete, and the cancel tracker
		/// lets the caller stop the operation.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void DeleteProduct([In] bool bDeleteDescendants, [MarshalAs(UnmanagedType.Interface), In] IPCatProduct pPCatProduct, [MarshalAs(UnmanagedType.Interface), In] ITrackCancel pTrackCancel);

		/// <summary>
		/// These single-line members answer calls made through an ICDBNamedObject reference.
		/// </summary>
		extern UID ICDBNamedObject.ID { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
		extern string ICDBNamedObject.Creator { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
		extern string ICDBNamedObject.CreationDate { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
		extern string ICDBNamedObject.Editor { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
		extern string ICDBNamedObject.LastMod { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool ICDBNamedObject.IsEqual([MarshalAs(UnmanagedType.Interface), In] ICDBObject pCDBObject);

		/// <summary>
		/// These members answer calls made through an IPCatEntry reference.
		/// </summary>
		extern UID IPCatEntry.ID { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
		extern string IPCatEntry.Creator { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
		extern string IPCatEntry.CreationDate { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
		extern string IPCatEntry.Editor { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
		extern string IPCatEntry.LastMod { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool IPCatEntry.IsEqual([MarshalAs(UnmanagedType.Interface), In] ICDBObject pCDBObject);
		extern string IPCatEntry.Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
		extern string IPCatEntry.Alias { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.BStr), In] set; }
		extern string IPCatEntry.Description { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.BStr), In] set; }
        /// <summary>
        /// Without a MarshalAs attribute, the returned interface type still marshals as a COM
        /// interface pointer by default.
        /// </summary>
        extern ESRI.Production.Engine.IPCatProductCollection ESRI.Production.Engine.IPCatSeries.RelatedProducts { [MethodImpl(MethodImplOptions.InternalCall)] get; }
	}
}
