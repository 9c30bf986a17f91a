/*
 * Declares managed wrappers for geodatabase COM classes: arrays of diagram rule definitions,
 * attachment data and attachment info; single attachment data and info records; an association
 * source; an attachment manager; and an attribute rule. No member has a managed body. Every member
 * is extern with InternalCall, so the runtime forwards each call to the COM object behind the
 * wrapper, through the interface slot the member implements. All state lives in that COM object,
 * not in these classes. With ComImport, `new` on a class creates the COM object from the class's
 * Guid, used as its CLSID.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace ESRI.ArcGIS.Geodatabase
{
	/// <summary>
	/// The Guid is the CLSID the runtime uses to create the COM object. FCanCreate marks the class
	/// as creatable in the type library. ClassInterfaceType.None means no class interface is
	/// generated, so callers work through IArrayOfDiagramRuleDefinition.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("03EFD1DD-4374-4764-9845-48CDB8D0EE4C")]
	[ClassInterface(ClassInterfaceType.None)]
	public class ArrayOfDiagramRuleDefinitionClass : ArrayOfDiagramRuleDefinition, IArrayOfDiagramRuleDefinition
	{
		/// <summary>
		/// Index is a 32-bit position passed by value. No range check happens here, so what an
		/// out-of-range value does is up to the COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Remove([In] int Index);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveAll();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Add([In] [MarshalAs(UnmanagedType.Interface)] IDiagramRuleDefinition diagramRuleDefinitionParam);
		/// <summary>
		/// The position comes before the element here, unlike Add, which takes only the element.
		/// The element crosses as a COM interface pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Insert([In] int Index, [In] [MarshalAs(UnmanagedType.Interface)] IDiagramRuleDefinition diagramRuleDefinitionParam);
	}

	/// <summary>
	/// Unlike the array classes, this class carries no FCanCreate flag. Its network-source
	/// properties are reachable only by casting an instance to IUtilityNetworkSource, because they
	/// are implemented explicitly.
	/// </summary>
	[ComImport]
	[Guid("81A13C7C-B171-45EC-8562-18A1F20A49AA")]
	[ClassInterface(ClassInterfaceType.None)]
	public class AssociationSourceClass : AssociationSource, INetworkSource, IUtilityNetworkSource, IAssociationSource
	{
		/// <summary>
		/// Has a getter only, so the ID is read-only through IUtilityNetworkSource.
		/// </summary>
		extern int IUtilityNetworkSource.ID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// Readable and writable. The setter's [In] passes the enum value one way, into the COM
		/// object.
		/// </summary>
		extern esriNetworkElementType IUtilityNetworkSource.ElementType
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		/// <summary>
		/// Both directions marshal the name as a BSTR. The interop layer converts between the
		/// managed string and the COM string on each get and set.
		/// </summary>
		extern string IUtilityNetworkSource.Name
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}
		/// <summary>
		/// The property set crosses as a COM interface pointer in both directions.
		/// </summary>
		extern ESRI.ArcGIS.esriSystem.IPropertySet IUtilityNetworkSource.Properties
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}
		extern bool IUtilityNetworkSource.UsesGeometryInConnectivity
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		/// <summary>
		/// Getter only: the source type can be read but not assigned through this interface.
		/// </summary>
		extern esriNetworkSourceType IUtilityNetworkSource.SourceType
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		extern INetworkSourceDirections IUtilityNetworkSource.NetworkSourceDirections
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}
		extern ESRI.ArcGIS.Geometry.esriGeometryType IUtilityNetworkSource.GeometryType
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// Public rather than explicit, so it can be called on the class directly. It takes one
		/// enum value and returns whether the COM object reports that property as supported.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_SupportedProperty([In] esriNetworkSourceSupportedProperty Property);
	}

	/// <summary>
	/// Offers two persistence routes: XML through Serialize and Deserialize, and binary through the
	/// IPersistStream members Load, Save and GetSizeMax. The list methods share the same shape as
	/// the diagram rule array.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("99AD256B-EEF2-406C-AE5C-F11F7A3AF7F3")]
	[ClassInterface(ClassInterfaceType.None)]
	public class AttachmentDataArrayClass : AttachmentDataArray, IAttachmentDataArray, ESRI.ArcGIS.esriSystem.IXMLSerialize, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IPersistStream
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Remove([In] int Index);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveAll();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Add([In] [MarshalAs(UnmanagedType.Interface)] IAttachmentData Attachment);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Insert([In] int Index, [In] [MarshalAs(UnmanagedType.Interface)] IAttachmentData Attachment);
		/// <summary>
		/// Writes the array into the supplied IXMLSerializeData. Deserialize reads it back from the
		/// same kind of object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Serialize([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Deserialize([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
		/// <summary>
		/// This public method serves IPersist.GetClassID. The explicit one below binds
		/// IPersistStream's own GetClassID slot, so each interface calls its own extern.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.esriSystem.IPersistStream.GetClassID(out Guid pClassID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);
		/// <summary>
		/// fClearDirty is a COM BOOL carried as int. Following the IPersistStream convention, a
		/// nonzero value asks the object to clear its dirty state once the save finishes.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);
		/// <summary>
		/// Returns, through the out parameter, a 64-bit unsigned size as _ULARGE_INTEGER.
		/// IPersistStream defines it as the most bytes Save would need.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
	}

	/// <summary>
	/// A single attachment record with the same XML and stream persistence as the array classes. It
	/// also implements IXMLVersionSupport through MinNamespaceSupported.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("0B8EBBC6-7944-4AF8-9914-C2946CEDD8EB")]
	[ClassInterface(ClassInterfaceType.None)]
	public class AttachmentDataClass : AttachmentData, IAttachmentData, ESRI.ArcGIS.esriSystem.IXMLSerialize, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IXMLVersionSupport
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Serialize([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Deserialize([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.esriSystem.IPersistStream.GetClassID(out Guid pClassID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
		/// <summary>
		/// A public virtual, getter-only property, so it implicitly implements IXMLVersionSupport's
		/// property. The value returns as a BSTR.
		/// </summary>
		public virtual extern string MinNamespaceSupported
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
	}

	/// <summary>
	/// Same member layout as AttachmentDataArrayClass, but its elements are IAttachmentInfo and it
	/// has its own CLSID.
	/// </summary>
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("0B85E7B3-5FF9-457A-A3EF-1043E2CC1611")]
	public class AttachmentInfoArrayClass : AttachmentInfoArray, IAttachmentInfoArray, ESRI.ArcGIS.esriSystem.IXMLSerialize, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IPersistStream
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Remove([In] int Index);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveAll();
		/// <summary>
		/// The parameter is named rec here but Attachment in Insert. Both take an IAttachmentInfo.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Add([In] [MarshalAs(UnmanagedType.Interface)] IAttachmentInfo rec);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Insert([In] int Index, [In] [MarshalAs(UnmanagedType.Interface)] IAttachmentInfo Attachment);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Serialize([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Deserialize([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.esriSystem.IPersistStream.GetClassID(out Guid pClassID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
	}

	/// <summary>
	/// Same member layout as AttachmentDataClass, with IAttachmentInfo in place of IAttachmentData
	/// and a different CLSID.
	/// </summary>
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("B78722FB-E016-40B7-BC4E-CBAF9C74E7DC")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class AttachmentInfoClass : AttachmentInfo, IAttachmentInfo, ESRI.ArcGIS.esriSystem.IXMLSerialize, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IXMLVersionSupport
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Serialize([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Deserialize([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.esriSystem.IPersistStream.GetClassID(out Guid pClassID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
		public virtual extern string MinNamespaceSupported
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
	}

	/// <summary>
	/// No FCanCreate flag is set. Attachments are addressed two ways: by 64-bit object IDs, or by
	/// global ID strings marshaled as BSTR.
	/// </summary>
	[ComImport]
	[Guid("431A70D7-5F78-4574-82E4-C2CE96356D79")]
	[ClassInterface(ClassInterfaceType.None)]
	public class AttachmentManagerClass : AttachmentManager, IAttachmentManager
	{
		/// <summary>
		/// Both the parent object ID and the returned value are 64-bit longs.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern long AddAttachment([In] long parentObjectID, [In] [MarshalAs(UnmanagedType.Interface)] IAttachment Attachment);
		/// <summary>
		/// The IDs go in as one ILongLongArray, so several parents are queried in one call.
		/// infosOnly has no MarshalAs, so default COM bool marshaling applies.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IEnumAttachment GetAttachmentsByParentIDs([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ILongLongArray oids, bool infosOnly);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IEnumAttachment GetAttachmentsByAttachmentIDs([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ILongLongArray attachmentIDs, bool infosOnly);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void UpdateAttachment([In] [MarshalAs(UnmanagedType.Interface)] IAttachment Attachment);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DeleteAttachment([In] long AttachmentID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DeleteAttachmentsForParent([In] long parentObjectID);
		/// <summary>
		/// The string-keyed counterpart of AddAttachment. It returns a 64-bit long just as the
		/// ID-based form does.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern long AddAttachmentByGlobalID([In] [MarshalAs(UnmanagedType.BStr)] string ParentGlobalID, [In] [MarshalAs(UnmanagedType.Interface)] IAttachment Attachment);
		/// <summary>
		/// Takes global IDs in an IStringArray rather than an ILongLongArray, but returns the same
		/// IEnumAttachment type as the ID-based lookups.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IEnumAttachment GetAttachmentsByParentGlobalIDs([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStringArray parentGlobalIDs, bool infosOnly);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IEnumAttachment GetAttachmentsByAttachmentGlobalIDs([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStringArray attachmentGlobalIDs, bool infosOnly);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DeleteAttachmentByGlobalID([In] [MarshalAs(UnmanagedType.BStr)] string GlobalID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DeleteAttachmentsForParentByGlobalID([In] [MarshalAs(UnmanagedType.BStr)] string ParentGlobalID);
		/// <summary>
		/// Unlike DeleteAttachment, which takes only an attachment ID, this one takes the parent
		/// object ID as well as the attachment ID.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DeleteAttachmentForParent([In] long parentObjectID, [In] long AttachmentID);
	}

	/// <summary>
	/// Both IRule and IAttributeRule declare Category, Helpstring, ID and Type. Each is implemented
	/// explicitly twice so that every interface slot binds to its own extern, and a caller must
	/// cast to the interface to reach them.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("54C085D0-84EB-11D2-AB61-000000000000")]
	public class AttributeRuleClass : AttributeRule, IRule, IAttributeRule
	{
		/// <summary>
		/// Read and written through IAttributeRule only. The IRule copy below binds the other
		/// interface's slot.
		/// </summary>
		extern int IAttributeRule.Category
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		extern string IAttributeRule.Helpstring
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}
		/// <summary>
		/// FHidden hides the accessors from type-library browsers. They remain callable through a
		/// cast to IAttributeRule.
		/// </summary>
		extern int IAttributeRule.ID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FHidden)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FHidden)]
			[param: In]
			set;
		}
		/// <summary>
		/// Getter only, so the rule type can be read but not assigned through IAttributeRule.
		/// </summary>
		extern esriRuleType IAttributeRule.Type
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// A single public method that implicitly implements Validate for whichever interface
		/// declares it. It returns the verdict as a bool and the message as an out BSTR. FHidden
		/// only hides it from type-library browsers.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		public virtual extern bool Validate([In] [MarshalAs(UnmanagedType.Interface)] IRow Row, [MarshalAs(UnmanagedType.BStr)] out string ErrorMessage);

		// IRule members, as its derived interfaces and callers carry them.
		extern int IRule.Category { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In] set; }
		/// <summary>
		/// Folding MarshalAs and In into one attribute list gives the same marshaling as the
		/// separate lists on IAttributeRule.Helpstring.
		/// </summary>
		extern string IRule.Helpstring { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.In] set; }
		extern int IRule.ID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)] [param: System.Runtime.InteropServices.In] set; }
		/// <summary>
		/// Getter only, matching IAttributeRule.Type.
		/// </summary>
		extern esriRuleType IRule.Type { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
	}
}
