/*
 * Declares managed wrappers for Reviewer engine COM classes. Each wrapper is tied by its Guid
 * attribute to a registered COM class, and the runtime creates an instance of that class when the
 * wrapper is constructed with new. No member has a managed body: every method and property
 * accessor is extern with InternalCall, so each call passes through the runtime to the COM object.
 * MarshalAs attributes fix how strings (BSTR), objects (IUnknown or IDispatch) and interface
 * pointers cross the boundary. Two resource classes share one set of members for resource type,
 * filters, iteration, stream and XML persistence, cloning and naming. The other classes cover a
 * sampling check, session properties, a config updater, a table cache, a geometry linker and a
 * field-matching importer definition; all state lives in the COM objects, not in these wrappers.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices; 
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;

#pragma warning disable 1591

namespace ESRI.Production.Reviewer.Engine
{

    /// <summary>
    /// Resource wrapper with no members of its own beyond the shared resource, persistence, clone
    /// and naming interfaces. ClassInterfaceType.None means no class interface is generated, so COM
    /// clients reach it only through the listed interfaces, while managed code can call the public
    /// members directly.
    /// </summary>
    [Guid("7dc70083-86d9-4063-9e91-c5f5c94a5bc6")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class RevResourceRelationshipClassClass : RevResourceRelationshipClass, ESRI.Production.Engine.IRevResource, IPersist, IPersistStream, IXMLSerialize, IClone, ESRI.Production.Engine.IRevResourceName
    {
    /// <summary>
    /// Read-only and answered by the COM object; the wrapper caches nothing, so each read is a
    /// fresh cross-boundary call.
    /// </summary>
    public virtual extern ESRI.Production.Engine.reviewerResourceType ResourceType { [MethodImpl(MethodImplOptions.InternalCall)] get; }

    /// <summary>
    /// Both accessors marshal as a raw IUnknown, so the getter hands back an untyped COM object and
    /// the setter accepts any object that can be exposed as IUnknown. A managed cast of the result
    /// to an interface the object does not support throws InvalidCastException.
    /// </summary>
    public virtual extern object Resource { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IUnknown)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.IUnknown)] set; }

    /// <summary>
    /// Returns an interface pointer typed as IConstructableResourceFilter rather than a managed
    /// object, so the caller works with it only through that interface.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern ESRI.Production.Engine.IConstructableResourceFilter GetDefaultFilter();

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void RemoveAllFilters();

    /// <summary>
    /// The filter set goes across as an interface pointer with the In direction only, so the
    /// wrapper expects nothing written back into the argument.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void AddFilterSet([In][MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IRevResourceFilterSet ipFilterSet);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Reset();

    /// <summary>
    /// Each call returns the next item as an untyped IUnknown object; the caller must cast it to
    /// whatever interface it expects.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.IUnknown)]
    public virtual extern object Next();


    /// <summary>
    /// Both IPersist and IPersistStream declare GetClassID. This public method serves IPersist, and
    /// the explicit implementation below gives IPersistStream its own slot with the same signature,
    /// which C# needs so both interfaces are satisfied.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void GetClassID(out Guid pClassID);

    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void ESRI.ArcGIS.esriSystem.IPersistStream.GetClassID(out Guid pClassID);

    /// <summary>
    /// Declared with a void return, so no dirty flag reaches the caller through this signature.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void IsDirty();

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Load([In][MarshalAs(UnmanagedType.Interface)] IStream pstm);

    /// <summary>
    /// fClearDirty is passed as a plain 32-bit integer rather than a bool, matching the COM
    /// signature it binds to.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Save([In][MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);

    /// <summary>
    /// The size comes back through an out parameter of the unsigned 64-bit struct type used by the
    /// COM stream interfaces, not as a managed long.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

    /// <summary>
    /// Serialize and Deserialize both work through an IXMLSerializeData object supplied by the
    /// caller, which is the medium the XML goes in and out through.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Serialize([In][MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Deserialize([In][MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);

    /// <summary>
    /// The copy comes back typed only as IClone; cast it to the resource interfaces to use it as a
    /// resource.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern IClone Clone();

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Assign([In][MarshalAs(UnmanagedType.Interface)] IClone src);

    /// <summary>
    /// IsEqual and IsIdentical both take another IClone and return a bool computed by the COM
    /// object; the wrapper adds no comparison of its own.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern bool IsEqual([In][MarshalAs(UnmanagedType.Interface)] IClone other);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern bool IsIdentical([In][MarshalAs(UnmanagedType.Interface)] IClone other);

    /// <summary>
    /// Name, Location and FullName are read-only BSTR properties; each read marshals a new managed
    /// string from the COM side.
    /// </summary>
    public virtual extern string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

    public virtual extern string Location { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

    public virtual extern string FullName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

    /// <summary>
    /// Returns the workspace name object as an interface pointer; nothing here opens the workspace.
    /// </summary>
    public virtual extern IWorkspaceName2 WorkspaceName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    /// <summary>
    /// Same member set as the relationship-class resource above, plus IRevResourceTopoFeature,
    /// which adds Associate.
    /// </summary>
    [Guid("527ac61a-305f-4aaf-b128-4adf6f4ee7b4")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class RevResourceTopoFeatureClass : RevResourceTopoFeature, IRevResourceTopoFeature, ESRI.Production.Engine.IRevResource, IPersist, IPersistStream, IXMLSerialize, IClone, ESRI.Production.Engine.IRevResourceName
    {
    /// <summary>
    /// Takes an integer object ID together with the feature class it belongs to; the pair is passed
    /// across as given, with no check in the wrapper.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Associate([In] int lOID, [In][MarshalAs(UnmanagedType.Interface)] IFeatureClass ipFC);

    public virtual extern ESRI.Production.Engine.reviewerResourceType ResourceType { [MethodImpl(MethodImplOptions.InternalCall)] get; }

    public virtual extern object Resource { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IUnknown)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.IUnknown)] set; }

    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern ESRI.Production.Engine.IConstructableResourceFilter GetDefaultFilter();

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void RemoveAllFilters();

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void AddFilterSet([In][MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IRevResourceFilterSet ipFilterSet);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Reset();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.IUnknown)]
    public virtual extern object Next();


    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void GetClassID(out Guid pClassID);

    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void ESRI.ArcGIS.esriSystem.IPersistStream.GetClassID(out Guid pClassID);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void IsDirty();

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Load([In][MarshalAs(UnmanagedType.Interface)] IStream pstm);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Save([In][MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Serialize([In][MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Deserialize([In][MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern IClone Clone();

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Assign([In][MarshalAs(UnmanagedType.Interface)] IClone src);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern bool IsEqual([In][MarshalAs(UnmanagedType.Interface)] IClone other);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern bool IsIdentical([In][MarshalAs(UnmanagedType.Interface)] IClone other);

    public virtual extern string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

    public virtual extern string Location { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

    public virtual extern string FullName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

    public virtual extern IWorkspaceName2 WorkspaceName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    /// <summary>
    /// Wraps a check that exposes only IRevCheck among the listed interfaces, so it has no stream
    /// or XML persistence members here.
    /// </summary>
    [Guid("51275059-ff09-4efe-abe3-286190912766")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class RevSamplingCheckClass : RevSamplingCheck, ESRI.Production.Engine.IRevCheck
    {

    /// <summary>
    /// Each descriptive property of the check (dialog GUID, name, description, property page, ID,
    /// help file, category) is a read-only BSTR supplied by the COM object.
    /// </summary>
    public virtual extern string SelectionDialogGUID { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

    public virtual extern string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

    public virtual extern string Description { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

    public virtual extern string PropertyPage { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

    public virtual extern string ID { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

    public virtual extern string HelpFile { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

    public virtual extern ESRI.Production.Engine.IRevCheckConfig Config { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

    public virtual extern string Category { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

    /// <summary>
    /// Run receives its cancel dialog, environment property set, processing-error collection and
    /// result enumeration from the caller, all as In interface pointers, and returns an integer
    /// from the COM object.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern int Run([In][MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.ICancelProcessDialog ipCancelProcessDialog, [In][MarshalAs(UnmanagedType.Interface)] IPropertySet ipEnvironProps, [In][MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IPLTSProcessingErrorCollection ProcErrors, [In][MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IRevResultEnum ipResultEnum);

    /// <summary>
    /// SetupConfig and ValidateConfig both take an IRevCheckConfig. ValidateConfig hands back its
    /// findings as a processing-error collection instead of throwing.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void SetupConfig([In][MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IRevCheckConfig iprevCheckConfig);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern ESRI.Production.Engine.IPLTSProcessingErrorCollection ValidateConfig([In][MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IRevCheckConfig iprevCheckConfig);

    /// <summary>
    /// Marshals as IDispatch, so the value assigned must be a COM object that supports late binding
    /// through IDispatch.
    /// </summary>
    public virtual extern object ApplicationHook { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IDispatch)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.IDispatch)] set; }


    /// <summary>
    /// Read-write collection of resources held by the COM object; IsResourceCollectionCompatible
    /// takes a collection of the same interface type and answers with a bool.
    /// </summary>
    public virtual extern ESRI.Production.Engine.IRevResourceCollection ResourceCollection { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.Interface)] set; }


    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern bool IsResourceCollectionCompatible([In][MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IRevResourceCollection ipResourceCollection);

    /// <summary>
    /// Read-only enumeration of resource types, returned as an interface pointer.
    /// </summary>
    public virtual extern ESRI.Production.Engine.IResourceTypeEnum ResourceTypeEnum { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    /// <summary>
    /// The XML serialization pair is the only member set declared in this class.
    /// </summary>
    [Guid("8df045e2-38dd-4001-88b7-4046f0e203a7")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class RevSessionPropertiesClass : RevSessionProperties, IRevSessionProperties, IXMLSerialize
    {

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Serialize([In][MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Deserialize([In][MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
    }

    /// <summary>
    /// Exposes only the config-updater interface, whose one method takes the old configuration as a
    /// property set and the config object to write the update into.
    /// </summary>
    [Guid("d04eabee-2aa4-4d27-82c9-51f8be2555fd")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class RevSubtypesCheckClass : RevSubtypesCheck, IRevCheckConfigUpdater
    {

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Update_9_2_ToCurrent([In][MarshalAs(UnmanagedType.Interface)] IPropertySet ipOldConfig, [In][MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IRevCheckConfig ipConfigToUpdate);
    }

    /// <summary>
    /// Every member except Disconnect takes a bIsAdminWorkspace flag alongside the workspace, table
    /// name or dataset name it works on. Tables and datasets are named with IDatasetName on the way
    /// in and looked up by string on the way out.
    /// </summary>
    [Guid("e810ec77-34a6-46a4-a5b7-a30b6acac794")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class RevTableCacheClass : RevTableCache, IRevTableCache
    {
        /// <summary>
        /// Returns a bool from the COM object for the given workspace and flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Validate([In][MarshalAs(UnmanagedType.Interface)] IWorkspace Workspace, [In] bool bIsAdminWorkspace);

        /// <summary>
        /// Looks a table up by its BSTR name and returns it as an ITable interface pointer;
        /// GetDataset below does the same for IDataset.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ITable GetTable([In][MarshalAs(UnmanagedType.BStr)] string sTableName, [In] bool bIsAdminWorkspace);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddTableName([In][MarshalAs(UnmanagedType.Interface)] IDatasetName ipTableName, [In] bool bIsAdminWorkspace);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddDatasetName([In][MarshalAs(UnmanagedType.Interface)] IDatasetName ipDatasetName, [In] bool bIsAdminWorkspace);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDataset GetDataset([In][MarshalAs(UnmanagedType.BStr)] string sDatasetName, [In] bool bIsAdminWorkspace);

        /// <summary>
        /// Takes no arguments and returns nothing, so the wrapper gives no result to show whether
        /// anything was disconnected.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Disconnect();
    }

    /// <summary>
    /// Geometry linker that maps an integer object ID to an IGeometry through the COM object.
    /// </summary>
    [Guid("a95aa254-8f09-413f-a791-3d9de84237f6")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class RevTableGeometryLinkerClass : RevTableGeometryLinker, IRevGeometryLinker, IRevTableGeometryLinker
    {

    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern IGeometry GetLinkedGeometry([In] int OID);

    /// <summary>
    /// Same lookup as GetLinkedGeometry with an added esriGeometryType argument.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern IGeometry GetLinkedGeometryByType([In] int OID, [In] esriGeometryType eGeometryType);
    }

    /// <summary>
    /// Importer definition that stores, per target field name, a list of origin field names as an
    /// IStringArray.
    /// </summary>
    [Guid("b7b72aea-dcc2-4ac2-93d4-ddacefe84059")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class RevTableImporterDefClass : RevTableImporterDef, IRevTableImporterDef
    {

    /// <summary>
    /// GetMatchedFields and SetMatchedFields form one get/set pair keyed by the BSTR target field
    /// name.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern IStringArray GetMatchedFields([In][MarshalAs(UnmanagedType.BStr)] string TargetFieldName);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void SetMatchedFields([In][MarshalAs(UnmanagedType.BStr)] string TargetFieldName, [In][MarshalAs(UnmanagedType.Interface)] IStringArray OriginFields);

    /// <summary>
    /// The CRT-suffixed pair has the same signatures as the plain pair and is a separate get/set
    /// pair with its own COM entry points.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern IStringArray GetMatchedFieldsCRT([In][MarshalAs(UnmanagedType.BStr)] string TargetFieldName);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void SetMatchedFieldsCRT([In][MarshalAs(UnmanagedType.BStr)] string TargetFieldName, [In][MarshalAs(UnmanagedType.Interface)] IStringArray OriginFields);
    }
}
#pragma warning restore 1591
