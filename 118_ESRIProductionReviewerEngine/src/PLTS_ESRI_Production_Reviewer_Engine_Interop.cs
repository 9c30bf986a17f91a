/*
 * Declares managed wrappers for the COM classes of a reviewer engine, so .NET code can create
 * these objects and call them through their COM interfaces. Each class carries [ComImport] and a
 * [Guid], so constructing one with new asks the runtime to create the COM object with that class
 * identifier. Every extern member marked InternalCall with MethodCodeType.Runtime has no managed
 * body: the runtime forwards the call through the matching interface and turns a failure result
 * into an exception. Several classes share one persistence and copy contract (IPersistStream,
 * IXMLSerialize, IClone), a manager hands out collections of helpers, and a group of check classes
 * add a single configuration upgrade method. No state is kept on the managed side; all of it lives
 * in the COM object.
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
    /// TypeLibType(2) is the TypeLibTypeFlags.FCanCreate flag, marking the class as creatable.
    /// ClassInterfaceType.None means no class interface is generated, so callers reach members
    /// through the interfaces listed here. This class declares only members of IPersist,
    /// IPersistStream, IXMLSerialize and IClone.
    /// </summary>
    [TypeLibType(2)]
    [ComImport]
    [Guid("DABC51C9-62BC-4109-AC6C-C9B1847FA907")]
    [ClassInterface(ClassInterfaceType.None)]
    public class RevBaseDatasetResourceClass : RevBaseDatasetResource, IPersist, IPersistStream, IXMLSerialize, IClone
    {
        /// <summary>
        /// The public GetClassID serves IPersist and the explicit one below serves IPersistStream.
        /// Both write the object's class identifier into the out parameter, which lets code that
        /// reads a saved stream know which class to create before calling Load.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual void GetClassID(out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void IPersistStream.GetClassID(out Guid pClassID);
        /// <summary>
        /// Declared with no return value, so any non-failure result from the object arrives as a
        /// plain return and a failure result arrives as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual void IsDirty();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual void GetSizeMax(out _ULARGE_INTEGER pcbSize);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual void Serialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual void Deserialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual IClone Clone();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual void Assign([In, MarshalAs(UnmanagedType.Interface)] IClone src);
        /// <summary>
        /// IsEqual compares contents, while IsIdentical asks whether other is this same object. A
        /// fresh result of Clone is therefore a case where the two answers can differ.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] IClone other);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual bool IsIdentical([In, MarshalAs(UnmanagedType.Interface)] IClone other);
    }

    /// <summary>
    /// Apart from the RevCNTCheck type it derives from, this class declares a single member, the
    /// IRevCheckConfigUpdater method.
    /// </summary>
    [ComImport]
    [TypeLibType(2)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("C4DD8F95-3346-49CE-BB7B-99F6321A64B9")]
    public class RevCNTCheckClass : RevCNTCheck, IRevCheckConfigUpdater
    {
        /// <summary>
        /// Both arguments are [In] interface pointers and nothing is returned. The upgraded
        /// settings can therefore reach the caller only through changes the COM object makes to the
        /// object behind ipConfigToUpdate, with ipOldConfig supplying the earlier settings as a
        /// property set.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual void Update_9_2_ToCurrent([In, MarshalAs(UnmanagedType.Interface)] IPropertySet ipOldConfig, [In, MarshalAs(UnmanagedType.Interface)] IRevCheckConfig ipConfigToUpdate);
    }

    /// <summary>
    /// Adds an indexed list of helpers on top of the same persistence and copy members as the
    /// dataset resource class above, so a collection can be saved, serialized and cloned in the
    /// same way.
    /// </summary>
    [ComImport]
    [TypeLibType(2)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("AEA901A4-0D68-4934-A08F-758FF4B5019C")]
    public class RevCNTCollectionClass : RevCNTCollection, IRevCNTCollection, IPersist, IPersistStream, IXMLSerialize, IClone
    {
        /// <summary>
        /// AddCNTHelper hands a helper to the collection, and GetCNTHelper returns one by integer
        /// index. The valid index range is set by the COM object, so bound loops by Count rather
        /// than by a fixed number.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual void AddCNTHelper([In, MarshalAs(UnmanagedType.Interface)] IRevCNTHelper Helper);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual IRevCNTHelper GetCNTHelper([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual void GetClassID(out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void IPersistStream.GetClassID(out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual void IsDirty();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual void GetSizeMax(out _ULARGE_INTEGER pcbSize);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual void Serialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual void Deserialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual IClone Clone();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual void Assign([In, MarshalAs(UnmanagedType.Interface)] IClone src);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] IClone other);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual bool IsIdentical([In, MarshalAs(UnmanagedType.Interface)] IClone other);
        /// <summary>
        /// The Count getter is also forwarded to the COM object on every read, so read it once into
        /// a local before a loop.
        /// </summary>
        public virtual extern int Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }

    /// <summary>
    /// Combines check-running members (two initializers and Run) with the shared persistence and
    /// copy members, plus the read-only Name and Subtype.
    /// </summary>
    [TypeLibType(2)]
    [ComImport]
    [Guid("4FB840B7-F68B-48B2-9DD5-9C8147F359C0")]
    [ClassInterface(ClassInterfaceType.None)]
    public class RevCNTHelperClass : RevCNTHelper, IRevCNTHelper, IPersist, IPersistStream, IXMLSerialize, IClone
    {
        /// <summary>
        /// Initialize takes a row and an error table. Initialize2 takes a check configuration, an
        /// environment property set, an application hook passed as IDispatch, and a
        /// processing-error collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual void Initialize([In, MarshalAs(UnmanagedType.Interface)] IRow ipRow, [In, MarshalAs(UnmanagedType.Interface)] ITable ErrorTable);
        /// <summary>
        /// Run passes and returns raw IUnknown pointers typed as object. The caller must supply
        /// what the COM object expects and cast the result to a concrete interface; a null pointer
        /// comes back as null.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public extern virtual object Run([In, MarshalAs(UnmanagedType.IUnknown)] object ipUnknown);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual void Initialize2([In, MarshalAs(UnmanagedType.Interface)] IRevCheckConfig ipCheckConfig, [In, MarshalAs(UnmanagedType.Interface)] IPropertySet ipEnvProperties, [In, MarshalAs(UnmanagedType.IDispatch)] object ipAppHook, [In, MarshalAs(UnmanagedType.Interface)] IPLTSProcessingErrorCollection ipProcErrors);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual void GetClassID(out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void IPersistStream.GetClassID(out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual void IsDirty();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual void GetSizeMax(out _ULARGE_INTEGER pcbSize);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual void Serialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual void Deserialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual IClone Clone();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual void Assign([In, MarshalAs(UnmanagedType.Interface)] IClone src);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] IClone other);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual bool IsIdentical([In, MarshalAs(UnmanagedType.Interface)] IClone other);
        /// <summary>
        /// Name comes back as a BSTR converted to a managed string, and Subtype comes back as a
        /// plain int.
        /// </summary>
        public virtual extern string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        public virtual extern int Subtype { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }

    /// <summary>
    /// Answers workspace queries with one yes/no test and three lookups that each return an
    /// IRevCNTCollection. The lookups narrow from the whole workspace, to one feature class, to one
    /// subtype of that class.
    /// </summary>
    [Guid("7456187A-3073-4A01-A30E-93965BF1EFDE")]
    [TypeLibType(2)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class RevCNTManagerClass : RevCNTManager, IRevCNTManager
    {
        /// <summary>
        /// The bool result is marshalled from the COM boolean the object returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual bool WorkspaceIncludesPLTSTables([In, MarshalAs(UnmanagedType.Interface)] IWorkspace Workspace);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual IRevCNTCollection GetCompleteCNTCollection([In, MarshalAs(UnmanagedType.Interface)] IWorkspace Workspace);
        /// <summary>
        /// FCName travels as a BSTR. For a name the object cannot use, the outcome is decided by
        /// the COM object: either a returned collection or, on a failure result, an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual IRevCNTCollection GetCNTCollectionForFeatureClass([In, MarshalAs(UnmanagedType.Interface)] IWorkspace Workspace, [In, MarshalAs(UnmanagedType.BStr)] string FCName);
        /// <summary>
        /// Takes the same workspace and name as the previous lookup, plus an integer subtype code
        /// that narrows the collection further.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual IRevCNTCollection GetCNTCollectionForFCAndSubtype([In, MarshalAs(UnmanagedType.Interface)] IWorkspace Workspace, [In, MarshalAs(UnmanagedType.BStr)] string FCName, [In] int subtypeCode);
    }

    /// <summary>
    /// Like the other check classes here, this class adds only the configuration upgrade method to
    /// its base type.
    /// </summary>
    [TypeLibType(2)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("D3F1A5D6-23D9-4B12-ABB0-1F98DDC5B276")]
    [ComImport]
    public class RevChangeSlopeDirectionCheckClass : RevChangeSlopeDirectionCheck, IRevCheckConfigUpdater
    {
        /// <summary>
        /// Same contract as the upgrade method on RevCNTCheckClass: the old property set goes in,
        /// and any update lands in the object behind ipConfigToUpdate.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual void Update_9_2_ToCurrent([In, MarshalAs(UnmanagedType.Interface)] IPropertySet ipOldConfig, [In, MarshalAs(UnmanagedType.Interface)] IRevCheckConfig ipConfigToUpdate);
    }

    /// <summary>
    /// Another check class whose only declared member is the configuration upgrade method.
    /// </summary>
    [Guid("425DFA5E-2B7B-498E-996B-4CA6FB805F22")]
    [TypeLibType(2)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class RevConnectivityCheckClass : RevConnectivityCheck, IRevCheckConfigUpdater
    {
        /// <summary>
        /// Nothing is returned, so confirm the upgrade by reading ipConfigToUpdate afterwards; a
        /// failure result surfaces as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual void Update_9_2_ToCurrent([In, MarshalAs(UnmanagedType.Interface)] IPropertySet ipOldConfig, [In, MarshalAs(UnmanagedType.Interface)] IRevCheckConfig ipConfigToUpdate);
    }

    /// <summary>
    /// Unlike the check classes that declare only an upgrade method, this one declares the full
    /// IRevCheck surface: descriptive string properties, configuration, running, validation,
    /// application hook and resources.
    /// </summary>
    [TypeLibType(2)]
    [ComImport]
    [Guid("02E0A76D-A34D-4F8E-B181-94CA2F107BB7")]
    [ClassInterface(ClassInterfaceType.None)]
    public class RevCustomCheckClass : IRevCheck, RevCustomCheck
    {
        /// <summary>
        /// Every string property is read-only and marshalled as a BSTR. Each read is a fresh call
        /// into the COM object.
        /// </summary>
        public virtual extern string SelectionDialogGUID { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        public virtual extern string Name { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; }
        public virtual extern string Description { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; }
        public virtual extern string PropertyPage { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        public virtual extern string ID { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; }
        public virtual extern string HelpFile { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; }
        /// <summary>
        /// Config returns the check's configuration as an IRevCheckConfig interface pointer.
        /// </summary>
        public virtual extern IRevCheckConfig Config { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        public virtual extern string Category { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; }
        /// <summary>
        /// Run takes a cancel dialog, environment properties, a processing-error collection and a
        /// result enumeration as [In] interface pointers, and returns an int. With no out or ref
        /// parameters, results can come back only through the int or through those objects.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual int Run([In, MarshalAs(UnmanagedType.Interface)] ICancelProcessDialog ipCancelProcessDialog, [In, MarshalAs(UnmanagedType.Interface)] IPropertySet ipEnvironProps, [In, MarshalAs(UnmanagedType.Interface)] IPLTSProcessingErrorCollection ProcErrors, [In, MarshalAs(UnmanagedType.Interface)] IRevResultEnum ipResultEnum);
        /// <summary>
        /// SetupConfig passes a configuration to the check. ValidateConfig takes a configuration
        /// and returns an IPLTSProcessingErrorCollection for the caller to inspect.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual void SetupConfig([In, MarshalAs(UnmanagedType.Interface)] IRevCheckConfig iprevCheckConfig);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual IPLTSProcessingErrorCollection ValidateConfig([In, MarshalAs(UnmanagedType.Interface)] IRevCheckConfig iprevCheckConfig);
        /// <summary>
        /// ApplicationHook is read and written as IDispatch, so any object assigned to it must be
        /// reachable from COM through IDispatch.
        /// </summary>
        public virtual extern object ApplicationHook { [return: MarshalAs(UnmanagedType.IDispatch)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.IDispatch)] set; }
        /// <summary>
        /// ResourceCollection can be both read and replaced. IsResourceCollectionCompatible lets a
        /// caller test a candidate collection first and get a bool answer.
        /// </summary>
        public virtual extern IRevResourceCollection ResourceCollection { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual bool IsResourceCollectionCompatible([In, MarshalAs(UnmanagedType.Interface)] IRevResourceCollection ipResourceCollection);
        /// <summary>
        /// ResourceTypeEnum is read-only and returned as an interface pointer.
        /// </summary>
        public virtual extern IResourceTypeEnum ResourceTypeEnum { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    /// <summary>
    /// The last check class here, again declaring only the configuration upgrade method beside its
    /// base type.
    /// </summary>
    [Guid("5370E4B2-9689-4F2B-B9CF-2AA12741957D")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(2)]
    [ComImport]
    public class RevCutbacksCheckClass : RevCutbacksCheck, IRevCheckConfigUpdater
    {
        /// <summary>
        /// Follows the same pattern as the other upgrade methods: old settings in ipOldConfig,
        /// changes made through ipConfigToUpdate, and no return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual void Update_9_2_ToCurrent([In, MarshalAs(UnmanagedType.Interface)] IPropertySet ipOldConfig, [In, MarshalAs(UnmanagedType.Interface)] IRevCheckConfig ipConfigToUpdate);
    }
}
