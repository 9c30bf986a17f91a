/*
 * Declares managed projections of geodatabase COM types so .NET code can call into the native
 * library: one creatable coclass plus IUnknown-based interfaces for global ID sets, activation
 * extensions, archiving, diagram definition arrays, attachments, attribute rules and a base
 * network. No member has a managed body; each is marked InternalCall, so the runtime forwards the
 * call to the underlying COM object. These interfaces are IUnknown-only, so calls bind by vtable
 * slot position, and reordering, inserting or removing members would send calls to the wrong
 * native method.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
	/// <summary>
	/// ComImport with this GUID lets `new GlobalIDSetClass()` create the native object through COM
	/// activation. ClassInterfaceType.None means no automatic class interface is generated, so
	/// callers reach the object through IGlobalIDSet, whose methods these virtual externs
	/// implement.
	/// </summary>
	[ComImport, Guid("D9400043-2BF0-427B-8BB3-0F9E473E6557"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class GlobalIDSetClass : GlobalIDSet, IGlobalIDSet
	{
		/// <summary>
		/// The global ID string is marshaled as a BSTR for the native side.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Add([In][MarshalAs(UnmanagedType.BStr)] string GlobalID);

		/// <summary>
		/// Takes the owning table plus a plain int array of object IDs; [In] marks the array as
		/// passed to native code only.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddObjects([In][MarshalAs(UnmanagedType.Interface)] ITable Table, [In] int[] oids);

		/// <summary>
		/// Same shape as AddObjects, but the IDs belong to a feature class instead of a table.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddFeatures([In][MarshalAs(UnmanagedType.Interface)] IFeatureClass FeatureClass, [In] int[] oids);
	}
	/// <summary>
	/// Extensions are identified by Guid values passed by value, so add, remove and lookup all key
	/// on the same identifier.
	/// </summary>
	[ComImport, Guid("881B5328-C5CD-4D43-A6C0-AD39B94ECA80"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IActivationExtensions
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void AddActivationExtension([In] Guid activationExtensionID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void RemoveActivationExtension([In] Guid activationExtensionID);

		/// <summary>
		/// Answers membership for one Guid; the bool result crosses the COM boundary using the
		/// interop default for interface methods.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool HasActivationExtension([In] Guid activationExtensionID);

		/// <summary>
		/// Returns the registered extensions as a native string array interface, not a managed
		/// collection.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ESRI.ArcGIS.esriSystem.IStringArray GetActivationExtensions();
	}
	/// <summary>
	/// Both properties are get-only here; the DispIds are recorded, but with an IUnknown interface
	/// the binding still follows declaration order.
	/// </summary>
	[ComImport, Guid("C1EAA4CE-BF6D-4956-B4CF-8AEFC0568B83"), TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IArchivableClass
	{
		[DispId(1610678272)]
		ITable Archive
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(1610678273)]
		IArchiveRegistrationInfo ArchiveRegistrationInfo
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
	}
	/// <summary>
	/// The two methods toggle archiving; EnableArchiving takes a set of registration infos and a
	/// flag for following relationships.
	/// </summary>
	[ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), Guid("5A6D0742-CD6B-4502-9251-AF9CB7ACAD51"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IArchivableObject
	{
		/// <summary>
		/// SeedTimeStamp is marshaled as a VARIANT, so the boxed value's type decides what the
		/// native code receives.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void EnableArchiving([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet archiveRegistrationInfos, [In][MarshalAs(UnmanagedType.Struct)] object SeedTimeStamp, bool traverseRelationships);

		/// <summary>
		/// deleteArchive and traverseRelationships are independent flags passed straight to the
		/// native call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void DisableArchiving([In] bool deleteArchive, [In] bool traverseRelationships);
	}
	/// <summary>
	/// Only edit operations are declared: Remove and Insert address items by int position, Add
	/// appends one item.
	/// </summary>
	[ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), Guid("111AE3BD-F60D-4A08-8849-DD321B460314"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IArrayOfDiagramLayoutDefinition
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Remove([In] int Index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void RemoveAll();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Add([In][MarshalAs(UnmanagedType.Interface)] IDiagramLayoutDefinition diagramLayoutDefinitionParam);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Insert([In] int Index, [In][MarshalAs(UnmanagedType.Interface)] IDiagramLayoutDefinition diagramLayoutDefinitionParam);
	}
	/// <summary>
	/// Same positional edit pattern as the layout definition array, typed for rule definitions.
	/// </summary>
	[ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), Guid("3D331BE8-578F-4394-95CE-27D249FBF0A2"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IArrayOfDiagramRuleDefinition
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Remove([In] int Index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void RemoveAll();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Add([In][MarshalAs(UnmanagedType.Interface)] IDiagramRuleDefinition diagramRuleDefinitionParam);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Insert([In] int Index, [In][MarshalAs(UnmanagedType.Interface)] IDiagramRuleDefinition diagramRuleDefinitionParam);
	}
	/// <summary>
	/// Positional edit operations over attachment data items.
	/// </summary>
	[ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), Guid("7D02063D-57A2-4607-9D78-753526030802"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IAttachmentDataArray
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Remove([In] int Index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void RemoveAll();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Add([In][MarshalAs(UnmanagedType.Interface)] IAttachmentData Attachment);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Insert([In] int Index, [In][MarshalAs(UnmanagedType.Interface)] IAttachmentData Attachment);
	}
	/// <summary>
	/// Positional edit operations over attachment info records; Add and Insert name their parameter
	/// differently but both take IAttachmentInfo.
	/// </summary>
	[ComImport, Guid("FC8174E2-F15E-4ABA-8C47-78CA3EBCB0B4"), TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IAttachmentInfoArray
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Remove([In] int Index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void RemoveAll();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Add([In][MarshalAs(UnmanagedType.Interface)] IAttachmentInfo rec);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Insert([In] int Index, [In][MarshalAs(UnmanagedType.Interface)] IAttachmentInfo Attachment);
	}
	/// <summary>
	/// Attachments are addressed in two parallel ways: by 64-bit numeric IDs and by global ID
	/// strings, each with add, get and delete forms.
	/// </summary>
	[ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("52067577-796D-421A-8502-8F10D4EBD1FE")]
	public interface IAttachmentManager
	{
		/// <summary>
		/// Both the parent object ID and the returned attachment ID are C# long, which is 64-bit.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		long AddAttachment([In] long parentObjectID, [In][MarshalAs(UnmanagedType.Interface)] IAttachment Attachment);

		/// <summary>
		/// Looks up attachments for many parents in one call through a native 64-bit integer array;
		/// infosOnly is passed through to the native implementation.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IEnumAttachment GetAttachmentsByParentIDs([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ILongLongArray oids, bool infosOnly);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IEnumAttachment GetAttachmentsByAttachmentIDs([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ILongLongArray attachmentIDs, bool infosOnly);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void UpdateAttachment([In][MarshalAs(UnmanagedType.Interface)] IAttachment Attachment);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void DeleteAttachment([In] long AttachmentID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void DeleteAttachmentsForParent([In] long parentObjectID);

		/// <summary>
		/// Global ID counterpart of AddAttachment; the parent is named by a BSTR string, but the
		/// result is still a numeric attachment ID.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		long AddAttachmentByGlobalID([In][MarshalAs(UnmanagedType.BStr)] string ParentGlobalID, [In][MarshalAs(UnmanagedType.Interface)] IAttachment Attachment);

		/// <summary>
		/// Batch lookup keyed by parent global IDs supplied in a native string array.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IEnumAttachment GetAttachmentsByParentGlobalIDs([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStringArray parentGlobalIDs, bool infosOnly);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IEnumAttachment GetAttachmentsByAttachmentGlobalIDs([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStringArray attachmentGlobalIDs, bool infosOnly);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void DeleteAttachmentByGlobalID([In][MarshalAs(UnmanagedType.BStr)] string GlobalID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void DeleteAttachmentsForParentByGlobalID([In][MarshalAs(UnmanagedType.BStr)] string ParentGlobalID);

		/// <summary>
		/// Unlike DeleteAttachment, this takes both the parent ID and the attachment ID.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void DeleteAttachmentForParent([In] long parentObjectID, [In] long AttachmentID);
	}
	/// <summary>
	/// For ComImport interfaces the vtable is laid out from the members declared on this interface,
	/// so the property and method order below fixes the slots.
	/// </summary>
	[ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("9ED62772-475D-11D2-9932-0000F80372B4")]
	public interface IAttributeRule : IRule
	{
		[DispId(1610678272)]
		int Category
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		[DispId(1610678274)]
		string Helpstring
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[DispId(1610678276)]
		int ID
		{
			// FHidden hides the ID accessors from type-library browsers without changing how they
			// are called.
			[TypeLibFunc(TypeLibFuncFlags.FHidden)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[TypeLibFunc(TypeLibFuncFlags.FHidden)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		/// <summary>
		/// The rule type can be read but not assigned through this interface.
		/// </summary>
		[DispId(1610678278)]
		esriRuleType Type
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// The bool result reports the outcome, and the message comes back through an out BSTR that
		/// the interop layer turns into a managed string.
		/// </summary>
		[TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall)]
		bool Validate([In][MarshalAs(UnmanagedType.Interface)] IRow Row, [MarshalAs(UnmanagedType.BStr)] out string ErrorMessage);
	}
	/// <summary>
	/// Besides two value queries, the interface acts as a factory for query and tracer objects.
	/// </summary>
	[ComImport, Guid("C34C6EE5-A130-48E7-8B1A-11D20BAB23D9"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IBaseNetwork
	{
		/// <summary>
		/// The double is passed by reference, so the native side can write a value back into the
		/// caller's variable.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ScaleDelta(ref double ScaleDelta);

		/// <summary>
		/// Takes a point and returns the tolerance through the ref double, the same in/out pattern
		/// as ScaleDelta.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SearchTolerance([MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint point, ref double tolerance);

		/// <summary>
		/// Each factory method returns a native interface pointer wrapped as a managed COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IUtilityNetworkQuery CreateQuery();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ITracer CreateTracer();
	}
}
