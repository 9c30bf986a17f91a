/*
 * Declares managed wrappers for native COM classes of a reviewer engine, so .NET code can create
 * each object by its class GUID and call it through the interfaces listed on it. Every member is
 * an extern InternalCall stub with no managed body: the runtime forwards each call to the native
 * object and marshals arguments as the MarshalAs attributes say, turning strings into BSTRs and
 * object references into COM interface pointers. Three groups appear: checks exposing a
 * configuration update or a full run cycle, a resource with filters and a Reset/Next walk, and
 * topology rules with a collection holding them. The resource, rule and collection types also
 * persist through streams and XML and copy through IClone.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.Production.Engine;

namespace ESRI.Production.Reviewer.Engine
{
	/// <summary>
	/// Because ComImport marks this as a native class, new on this type asks COM to create the
	/// object registered under this GUID; ClassInterfaceType.None means no class interface is
	/// generated, so callers reach the object only through the interfaces it lists.
	/// </summary>
	[Guid("70518462-78F6-4486-890C-93861EE37F6B")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class RevTableToFeatureAttCheckClass : RevTableToFeatureAttCheck, IRevCheckConfigUpdater
	{
		/// <summary>
		/// Returns nothing and has no out parameter, so the caller sees the outcome only through
		/// the IRevCheckConfig object it passes as the second argument, which must already exist
		/// before the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void Update_9_2_ToCurrent([MarshalAs(UnmanagedType.Interface), In] IPropertySet ipOldConfig, [MarshalAs(UnmanagedType.Interface), In] IRevCheckConfig ipConfigToUpdate);
	}
}

namespace ESRI.Production.Reviewer.Engine
{
	/// <summary>
	/// Holds a resource object together with filter sets, a Reset/Next walk over contained items,
	/// name, location and workspace-name details, and the persistence and cloning interfaces.
	/// </summary>
	[Guid("2583B05C-7B28-4FF8-B576-13CAC669541E")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class RevTopologyResourceClass : RevTopologyResource, IRevResource, IRevResourceContainer, IPersist, IPersistStream, IXMLSerialize, IClone, IRevResourceName
	{
		/// <summary>
		/// Read-only: the type is reported by the native object and cannot be changed from managed
		/// code.
		/// </summary>
		extern public virtual reviewerResourceType ResourceType
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// Marshaled as a bare IUnknown, so any COM object can be stored here; the getter returns a
		/// plain object that callers must cast to the interface they expect, and a cast to an
		/// interface the object lacks throws InvalidCastException.
		/// </summary>
		extern public virtual object Resource
		{
			[return: MarshalAs(UnmanagedType.IUnknown)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[param: In, MarshalAs(UnmanagedType.IUnknown)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}
		/// <summary>
		/// The returned filter is a COM interface pointer wrapped by the runtime, which keeps the
		/// native filter alive while managed code holds a reference.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern public virtual IConstructableResourceFilter GetDefaultFilter();
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void RemoveAllFilters();
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void AddFilterSet([MarshalAs(UnmanagedType.Interface), In] IRevResourceFilterSet ipFilterSet);
		/// <summary>
		/// Read-only here; a filter set reaches the object only through AddFilterSet.
		/// </summary>
		extern public virtual IRevResourceFilterSet CurrentFilterSet
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// Reset and Next form a walk over contained items; Next hands each back as a raw IUnknown,
		/// so callers cast it to the interface they need.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void Reset();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		extern public virtual object Next();
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void GetClassID(out Guid pClassID);
		/// <summary>
		/// Two GetClassID members exist because IPersist and IPersistStream each declare one; the
		/// public method serves IPersist, while this explicit implementation fills the
		/// IPersistStream slot and is reachable only through that interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPersistStream.GetClassID(out Guid pClassID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void IsDirty();
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void Load([MarshalAs(UnmanagedType.Interface), In] IStream pstm);
		/// <summary>
		/// fClearDirty is a COM BOOL carried as an int: nonzero asks the object to clear its dirty
		/// flag after writing, zero leaves it set, as when saving a copy.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void Save([MarshalAs(UnmanagedType.Interface), In] IStream pstm, [In] int fClearDirty);
		/// <summary>
		/// Reports through the out parameter the largest number of bytes Save may write, as a
		/// 64-bit unsigned size in the _ULARGE_INTEGER struct.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void GetSizeMax(out _ULARGE_INTEGER pcbSize);
		/// <summary>
		/// Serialize and Deserialize give an XML path beside the binary stream path of Load and
		/// Save; Deserialize returns nothing, so it fills this existing object from data.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void Serialize([MarshalAs(UnmanagedType.Interface), In] IXMLSerializeData data);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void Deserialize([MarshalAs(UnmanagedType.Interface), In] IXMLSerializeData data);
		/// <summary>
		/// Clone returns a new object typed only as IClone, so callers cast it back; Assign instead
		/// takes src and returns nothing, acting on this existing object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern public virtual IClone Clone();
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void Assign([MarshalAs(UnmanagedType.Interface), In] IClone src);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual bool IsEqual([MarshalAs(UnmanagedType.Interface), In] IClone other);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual bool IsIdentical([MarshalAs(UnmanagedType.Interface), In] IClone other);
		/// <summary>
		/// Name, Location and FullName are read-only BSTR strings supplied by the native object;
		/// none can be set through this wrapper.
		/// </summary>
		extern public virtual string Name
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		extern public virtual string Location
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		extern public virtual string FullName
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// Returns a geodatabase workspace name object rather than an open workspace, so a caller
		/// needing the workspace itself must open it from this name.
		/// </summary>
		extern public virtual IWorkspaceName2 WorkspaceName
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
	}
}

namespace ESRI.Production.Reviewer.Engine
{
	/// <summary>
	/// Wraps one topology rule: Initialize receives an ITopology and an ITopologyRule, the
	/// read-only properties report origin and destination classes, subtypes and the rule type, and
	/// the object persists and clones like the resource class.
	/// </summary>
	[Guid("E8248D21-090E-4FA6-9917-B2ACE97EB774")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class RevTopologyRuleClass : RevTopologyRule, IRevTopologyRule, IPersist, IPersistStream, IXMLSerialize, IClone
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void Initialize([MarshalAs(UnmanagedType.Interface)] ITopology ipTopology, [MarshalAs(UnmanagedType.Interface)] ITopologyRule ipTopologyRule);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void GetClassID(out Guid pClassID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPersistStream.GetClassID(out Guid pClassID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void IsDirty();
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void Load([MarshalAs(UnmanagedType.Interface), In] IStream pstm);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void Save([MarshalAs(UnmanagedType.Interface), In] IStream pstm, [In] int fClearDirty);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void GetSizeMax(out _ULARGE_INTEGER pcbSize);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void Serialize([MarshalAs(UnmanagedType.Interface), In] IXMLSerializeData data);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void Deserialize([MarshalAs(UnmanagedType.Interface), In] IXMLSerializeData data);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern public virtual IClone Clone();
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void Assign([MarshalAs(UnmanagedType.Interface), In] IClone src);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual bool IsEqual([MarshalAs(UnmanagedType.Interface), In] IClone other);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual bool IsIdentical([MarshalAs(UnmanagedType.Interface), In] IClone other);
	    /// <summary>
	    /// Feature classes come back as BSTR strings rather than feature class objects, so a caller
	    /// that needs the class itself must look it up.
	    /// </summary>
	    public virtual extern string OriginFeatureClass { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
	    public virtual extern string DestinationFeatureClass { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
	    public virtual extern int OriginSubtype { [MethodImpl(MethodImplOptions.InternalCall)] get; }
	    public virtual extern int DestinationSubtype { [MethodImpl(MethodImplOptions.InternalCall)] get; }
	    /// <summary>
	    /// Uses the geodatabase's own esriTopologyRuleType enum, fully qualified, so values compare
	    /// directly with the rule type of an ITopologyRule.
	    /// </summary>
	    public virtual extern ESRI.ArcGIS.Geodatabase.esriTopologyRuleType TopologyRuleType { [MethodImpl(MethodImplOptions.InternalCall)] get; }
	}
}

namespace ESRI.Production.Reviewer.Engine
{
	/// <summary>
	/// A check driven through IRevCheck: descriptive strings, a configuration applied and
	/// validated, an application hook, a resource collection to work on, and Run to execute.
	/// </summary>
	[Guid("42856163-127F-4B84-91EB-F6D6E974C376")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class RevTopologyRulesCheckClass : RevTopologyRulesCheck, IRevCheck
	{
		/// <summary>
		/// SelectionDialogGUID, PropertyPage and ID arrive as strings, so a caller needing a Guid
		/// value must parse them.
		/// </summary>
		extern public virtual string SelectionDialogGUID
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		extern public virtual string Name
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		extern public virtual string Description
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		extern public virtual string PropertyPage
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		extern public virtual string ID
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		extern public virtual string HelpFile
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// Read-only; a configuration is handed to the check through SetupConfig instead.
		/// </summary>
		extern public virtual IRevCheckConfig Config
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		extern public virtual string Category
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// Takes a cancel dialog, an environment property set, a collection for processing errors
		/// and a result enumeration, and returns an int; errors and results reach the caller only
		/// through the passed-in objects, since no out parameters exist.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual int Run([MarshalAs(UnmanagedType.Interface), In] ICancelProcessDialog ipCancelProcessDialog, [MarshalAs(UnmanagedType.Interface), In] IPropertySet ipEnvironProps, [MarshalAs(UnmanagedType.Interface), In] IPLTSProcessingErrorCollection ProcErrors, [MarshalAs(UnmanagedType.Interface), In] IRevResultEnum ipResultEnum);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void SetupConfig([MarshalAs(UnmanagedType.Interface), In] IRevCheckConfig iprevCheckConfig);
		/// <summary>
		/// Reports problems in a returned error collection, so a caller can inspect a configuration
		/// before handing it to SetupConfig or calling Run.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern public virtual IPLTSProcessingErrorCollection ValidateConfig([MarshalAs(UnmanagedType.Interface), In] IRevCheckConfig iprevCheckConfig);
		/// <summary>
		/// The hook travels as an IDispatch pointer, so any object assigned must be COM-visible and
		/// expose a dispatch interface.
		/// </summary>
		extern public virtual object ApplicationHook
		{
			[return: MarshalAs(UnmanagedType.IDispatch)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[param: In, MarshalAs(UnmanagedType.IDispatch)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}
		extern public virtual IRevResourceCollection ResourceCollection
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[param: In, MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}
		/// <summary>
		/// Lets a caller test a collection before assigning it to ResourceCollection.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual bool IsResourceCollectionCompatible([MarshalAs(UnmanagedType.Interface), In] IRevResourceCollection ipResourceCollection);
		extern public virtual IResourceTypeEnum ResourceTypeEnum
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
	}
}

namespace ESRI.Production.Reviewer.Engine
{
	/// <summary>
	/// Holds topology rule objects, filled through AddRevTopologyRule and read back by index, with
	/// Count giving how many are held; it persists and clones like the rule class.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("68E831FB-CE39-419A-A7CF-B6073CECE8E9")]
	[ClassInterface(ClassInterfaceType.None)]
	public class RevTopologyRulesCollectionClass : RevTopologyRulesCollection, IRevTopologyRulesCollection, IPersist, IPersistStream, IXMLSerialize, IClone
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void AddRevTopologyRule([MarshalAs(UnmanagedType.Interface), In] IRevTopologyRule ipRevTopologyRule);
		/// <summary>
		/// Index is passed by value with no managed check, so range checking is left to the native
		/// object and callers should keep it within Count.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern public virtual IRevTopologyRule GetRevTopologyRule([In] int Index);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void GetClassID(out Guid pClassID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPersistStream.GetClassID(out Guid pClassID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void IsDirty();
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void Load([MarshalAs(UnmanagedType.Interface), In] IStream pstm);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void Save([MarshalAs(UnmanagedType.Interface), In] IStream pstm, [In] int fClearDirty);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void GetSizeMax(out _ULARGE_INTEGER pcbSize);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void Serialize([MarshalAs(UnmanagedType.Interface), In] IXMLSerializeData data);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void Deserialize([MarshalAs(UnmanagedType.Interface), In] IXMLSerializeData data);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern public virtual IClone Clone();
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void Assign([MarshalAs(UnmanagedType.Interface), In] IClone src);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual bool IsEqual([MarshalAs(UnmanagedType.Interface), In] IClone other);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual bool IsIdentical([MarshalAs(UnmanagedType.Interface), In] IClone other);
	    public virtual extern int Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }
	}
}

namespace ESRI.Production.Reviewer.Engine
{
	/// <summary>
	/// Like the first class here, exposes only the configuration update from
	/// IRevCheckConfigUpdater; everything else comes through the RevUniqueIDCheck type it derives
	/// from.
	/// </summary>
	[Guid("1EF5E608-1B94-4DCF-80B0-5DD6EB855F04")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class RevUniqueIDCheckClass : RevUniqueIDCheck, IRevCheckConfigUpdater
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void Update_9_2_ToCurrent([MarshalAs(UnmanagedType.Interface), In] IPropertySet ipOldConfig, [MarshalAs(UnmanagedType.Interface), In] IRevCheckConfig ipConfigToUpdate);
	}
}

namespace ESRI.Production.Reviewer.Engine
{
	/// <summary>
	/// Same single configuration update as the other checks, with the rest of its behavior reached
	/// through RevUnnecessaryNodesCheck.
	/// </summary>
	[Guid("6F9B5A1E-9F01-40E1-AE21-60CBC43B7966")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	public class RevUnnecessaryNodesCheckClass : RevUnnecessaryNodesCheck, IRevCheckConfigUpdater
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void Update_9_2_ToCurrent([MarshalAs(UnmanagedType.Interface), In] IPropertySet ipOldConfig, [MarshalAs(UnmanagedType.Interface), In] IRevCheckConfig ipConfigToUpdate);
	}
}

namespace ESRI.Production.Reviewer.Engine
{
	/// <summary>
	/// Same single configuration update again, with the rest of its behavior reached through
	/// RevUnnecessaryPolygonBoundariesCheck.
	/// </summary>
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("5DC6517E-2A62-4673-B361-6213F394F6FD")]
	public class RevUnnecessaryPolygonBoundariesCheckClass : RevUnnecessaryPolygonBoundariesCheck, IRevCheckConfigUpdater
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void Update_9_2_ToCurrent([MarshalAs(UnmanagedType.Interface), In] IPropertySet ipOldConfig, [MarshalAs(UnmanagedType.Interface), In] IRevCheckConfig ipConfigToUpdate);
	}
}
