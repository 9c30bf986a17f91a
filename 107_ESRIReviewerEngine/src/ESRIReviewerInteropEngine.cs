/*
 * Declares managed classes that stand in for native COM objects of a reviewer engine: checks,
 * session properties, a table cache, table importers and a topology resource. Each class is marked
 * ComImport with a fixed class identifier, so `new` on it makes the runtime create the native
 * object, and every method is an extern InternalCall stub that the runtime forwards to the native
 * implementation of the interface that declares it. No logic runs in managed code. Arguments and
 * results cross as BSTR strings, interface pointers, IDispatch or IUnknown objects, ints, bools or
 * enums, as each attribute states. None of the stubs sets PreserveSig, so a failing HRESULT from
 * the native side reaches the caller as an exception rather than as a return value.
 */
namespace ESRI.Reviewer.Engine {
  using System;
  using System.Runtime.InteropServices;
  
  [global::System.Runtime.InteropServices.ComImportAttribute()]
  [global::System.Runtime.InteropServices.GuidAttribute("51275059-FF09-4EFE-ABE3-286190912766")]
  [global::System.Runtime.InteropServices.ClassInterfaceAttribute(ClassInterfaceType.None)]
  [global::System.Runtime.InteropServices.TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
  public partial class RevSamplingCheckClass : ESRI.Reviewer.Engine.RevSamplingCheck, ESRI.Reviewer.Public.Engine.IRevCheck {

    /// <summary>
    /// SpecialName marks this as the getter of a COM property, so the name must stay in the get_
    /// form to line up with the interface's property accessor. The native side allocates the BSTR;
    /// the marshaller turns it into a managed string and frees the BSTR, and a null BSTR arrives as
    /// null.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
    public virtual extern string get_SelectionDialogGUID() ;
    
    /// <summary>
    /// The name comes back as a BSTR and is converted to a managed string just as in the getter
    /// above.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
    public virtual extern string get_Name() ;
    
    /// <summary>
    /// Another read-only string property of the check, fetched from the native object on each call.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
    public virtual extern string get_Description() ;
    
    /// <summary>
    /// Returns the property page as a BSTR-marshalled string; nothing is cached on the managed
    /// side, so each read crosses into native code.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
    public virtual extern string get_PropertyPage() ;
    
    /// <summary>
    /// Read-only identifier string; the managed class keeps no copy of it.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
    public virtual extern string get_ID() ;
    
    /// <summary>
    /// Read-only string marshalled from a BSTR, like the other getters of this class.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
    public virtual extern string get_HelpFile() ;
    
    /// <summary>
    /// Returns the configuration as an interface pointer, which the runtime wraps for managed use.
    /// It has the same IRevCheckConfig type that SetupConfig and ValidateConfig accept.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
    public virtual extern ESRI.Production.Engine.IRevCheckConfig get_Config() ;
    
    /// <summary>
    /// Category string read from the native object through the BSTR marshaller.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
    public virtual extern string get_Category() ;
    
    /// <summary>
    /// All four arguments are In-only interface pointers, so nothing is copied back into them after
    /// the call, though the native code may still change the objects they refer to. The cancel
    /// dialog, environment property set, error collection and result enumerator are all handed over
    /// as-is. A null argument becomes a null interface pointer. The int result is passed through
    /// unchanged.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern int Run(
                [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.Reviewer.Public.Engine.ICancelProcessDialog ipCancelProcessDialog, 
                [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet ipEnvironProps, 
                [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.Production.Engine.IPLTSProcessingErrorCollection ProcErrors, 
                [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.Production.Engine.IRevResultEnum ipResultEnum) ;
    
    /// <summary>
    /// Hands a configuration object to the native check. The call returns nothing, so any effect
    /// stays in native state or in the configuration object itself.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void SetupConfig(
                [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.Production.Engine.IRevCheckConfig iprevCheckConfig) ;
    
    /// <summary>
    /// Takes a configuration and returns an error collection of the same
    /// IPLTSProcessingErrorCollection type that Run receives as ProcErrors. The check itself
    /// decides what goes into it.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
    public virtual extern ESRI.Production.Engine.IPLTSProcessingErrorCollection ValidateConfig(
                [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.Production.Engine.IRevCheckConfig iprevCheckConfig) ;
    
    /// <summary>
    /// The hook is marshalled as IDispatch, so whatever comes back is late-bound and reaches
    /// managed code as a plain object.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
    public virtual extern object get_ApplicationHook() ;
    
    /// <summary>
    /// The value must be passable as IDispatch. A managed object gets a COM-callable wrapper that
    /// exposes IDispatch, and null sends a null pointer.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
    public virtual extern void set_ApplicationHook(
                [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pipHook) ;
    
    /// <summary>
    /// Getter paired with set_ResourceCollection below. Both marshal the collection as an
    /// IRevResourceCollection interface pointer.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
    public virtual extern ESRI.Production.Engine.IRevResourceCollection get_ResourceCollection() ;
    
    /// <summary>
    /// Replaces the resource collection held by the native check. Because the argument is In-only,
    /// the managed reference is not updated after the call.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
    public virtual extern void set_ResourceCollection(
                [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.Production.Engine.IRevResourceCollection pipResourceCollection) ;
    
    /// <summary>
    /// There is no MarshalAs on the result, so under COM interop the bool crosses as a VARIANT_BOOL
    /// and any nonzero value becomes true.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern bool IsResourceCollectionCompatible(
                [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.Production.Engine.IRevResourceCollection ipResourceCollection) ;
    
    /// <summary>
    /// Returns an enumerator interface describing resource types. It is fetched fresh from the
    /// native object each time.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
    public virtual extern ESRI.Production.Engine.IResourceTypeEnum get_ResourceTypeEnum() ;
  }
  
  /// <summary>
  /// The Guid is the class identifier the runtime uses when this class is constructed.
  /// ClassInterfaceType.None means no class interface is generated, so callers reach the object
  /// only through the interfaces listed on the declaration.
  /// </summary>
  [global::System.Runtime.InteropServices.ComImportAttribute()]
  [global::System.Runtime.InteropServices.GuidAttribute("8DF045E2-38DD-4001-88B7-4046F0E203A7")]
  [global::System.Runtime.InteropServices.ClassInterfaceAttribute(ClassInterfaceType.None)]
  [global::System.Runtime.InteropServices.TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
  public class RevSessionPropertiesClass : ESRI.Reviewer.Engine.RevSessionProperties, ESRI.Reviewer.Engine.IRevSessionProperties, ESRI.ArcGIS.esriSystem.IXMLSerialize {
    
    /// <summary>
    /// Gives the native object an IXMLSerializeData to write its state into. The data object is
    /// passed In, yet the native side fills it through its own methods.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void Serialize(
                        [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data) ;
    
    /// <summary>
    /// Restores state from the given IXMLSerializeData, taking the same type that Serialize writes
    /// to.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void Deserialize(
                        [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data) ;
  }
  
  /// <summary>
  /// Another creatable native class, here combining a check with the config-updater interface. Its
  /// one stub takes an old property set and the configuration to bring up to date.
  /// </summary>
  [global::System.Runtime.InteropServices.ComImportAttribute()]
  [global::System.Runtime.InteropServices.GuidAttribute("D04EABEE-2AA4-4D27-82C9-51F8BE2555FD")]
  [global::System.Runtime.InteropServices.ClassInterfaceAttribute(ClassInterfaceType.None)]
  [global::System.Runtime.InteropServices.TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
  public class RevSubtypesCheckClass : ESRI.Reviewer.Engine.RevSubtypesCheck, ESRI.Reviewer.Engine.IRevCheckConfigUpdater {
    
    /// <summary>
    /// Returns void, so the only results are changes the native code makes to ipConfigToUpdate or
    /// to its own state. The old configuration is passed as an IPropertySet, In only.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void Update_9_2_ToCurrent(
                    [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet ipOldConfig, 
                    [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.Production.Engine.IRevCheckConfig ipConfigToUpdate) ;
  }
  
  /// <summary>
  /// Native cache of geodatabase tables and datasets. Tables and datasets are registered by
  /// IDatasetName and fetched by string name.
  /// </summary>
  [global::System.Runtime.InteropServices.ComImportAttribute()]
  [global::System.Runtime.InteropServices.GuidAttribute("E810EC77-34A6-46A4-A5B7-A30B6ACAC794")]
  [global::System.Runtime.InteropServices.ClassInterfaceAttribute(ClassInterfaceType.None)]
  [global::System.Runtime.InteropServices.TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
  public class RevTableCacheClass : ESRI.Reviewer.Engine.RevTableCache, ESRI.Reviewer.Engine.IRevTableCache {
    
    /// <summary>
    /// Checks the cache against a workspace passed as an interface pointer. With no MarshalAs, the
    /// bool result crosses as a VARIANT_BOOL.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern bool Validate(
                [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace workspace) ;
    
    /// <summary>
    /// The table name is marshalled as a BSTR that exists only for the call, and the table comes
    /// back as an ITable interface pointer.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
    public virtual extern ESRI.ArcGIS.Geodatabase.ITable GetTable(
                [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sTableName) ;
    
    /// <summary>
    /// Registers a table through its IDatasetName. This entry point takes the same argument type as
    /// AddDatasetName but is a separate native method.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void AddTableName(
                [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IDatasetName ipTableName) ;
    
    /// <summary>
    /// Registers a dataset by IDatasetName. GetDataset looks datasets up by a string name.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void AddDatasetName(
                [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IDatasetName ipDatasetName) ;
    
    /// <summary>
    /// Looks up a dataset by a name marshalled as a BSTR and returns it as an IDataset interface
    /// pointer.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
    public virtual extern ESRI.ArcGIS.Geodatabase.IDataset GetDataset(
                [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sDatasetName) ;
    
    /// <summary>
    /// Takes no arguments and returns nothing. A failure inside the native object shows up only as
    /// an exception.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void Disconnect() ;
  }
  
  /// <summary>
  /// Native importer with two methods and four properties. Validate and ImportRows each report
  /// problems through an out IStringArray, and the properties hold the origin table, origin CRT
  /// table, operation type and a version flag.
  /// </summary>
  [global::System.Runtime.InteropServices.ComImportAttribute()]
  [global::System.Runtime.InteropServices.GuidAttribute("05960B29-8EAA-4D20-8DF7-2B4D993687C6")]
  [global::System.Runtime.InteropServices.ClassInterfaceAttribute(ClassInterfaceType.None)]
  [global::System.Runtime.InteropServices.TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
  public class RevTableImporterClass : ESRI.Reviewer.Engine.RevTableImporter, ESRI.Reviewer.Engine.IRevTableImporter {
    
    /// <summary>
    /// ErrorArray has no In attribute and is declared out, so it is only marshalled back from
    /// native code. Its value is written into the caller's variable only when the call returns
    /// normally. The bool result crosses as a VARIANT_BOOL.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern bool Validate(
                [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.Production.Engine.IRevSession TargetSession, 
                [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string QueryString, 
                [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IStringArray ErrorArray) ;
    
    /// <summary>
    /// Takes no inputs; both results come back through out parameters: an IStringArray of error
    /// strings and a 32-bit row count. The bool return is separate from those outputs.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern bool ImportRows(
                [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IStringArray ErrorArray, 
                out int plRowCount) ;
    
    /// <summary>
    /// An extern property whose getter and setter each carry InternalCall. The getter marshals its
    /// result and the setter its In value as an IRevTable interface pointer.
    /// </summary>
    public virtual extern ESRI.Production.Engine.IRevTable origin { [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] get; [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] set; }
    
    /// <summary>
    /// Same accessor pattern as origin, but typed as IRevCheckRunTable, so the importer keeps a
    /// second kind of origin alongside the plain table.
    /// </summary>
    public virtual extern ESRI.Production.Engine.IRevCheckRunTable OriginCRT { [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] get; [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] set; }
    
    /// <summary>
    /// A string property marshalled as a BSTR both ways. Setting null sends a null BSTR.
    /// </summary>
    public virtual extern string OperationType { [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] get; [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] set; }
    
    /// <summary>
    /// Boolean property with no MarshalAs on either accessor, so COM interop marshals it as a
    /// VARIANT_BOOL both ways.
    /// </summary>
    public virtual extern bool IsCurrentVersion { [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: global::System.Runtime.InteropServices.In] set; }
  }
  
  /// <summary>
  /// Native definition object that maps each target field name to a list of origin field names. It
  /// has two parallel get/set pairs, one plain and one with the CRT suffix.
  /// </summary>
  [global::System.Runtime.InteropServices.ComImportAttribute()]
  [global::System.Runtime.InteropServices.GuidAttribute("B7B72AEA-DCC2-4AC2-93D4-DDACEFE84059")]
  [global::System.Runtime.InteropServices.ClassInterfaceAttribute(ClassInterfaceType.None)]
  [global::System.Runtime.InteropServices.TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
  public class RevTableImporterDefClass : ESRI.Reviewer.Engine.RevTableImporterDef, ESRI.Reviewer.Engine.IRevTableImporterDef {
    
    /// <summary>
    /// Returns the origin field names stored for one target field as an IStringArray. The key is
    /// passed as a BSTR.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
    public virtual extern ESRI.ArcGIS.esriSystem.IStringArray GetMatchedFields(
                [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string TargetFieldName) ;
    
    /// <summary>
    /// Stores the origin fields for a target field. The array is passed In, so the native side
    /// receives the interface pointer and the managed reference is not replaced.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void SetMatchedFields(
                [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string TargetFieldName, 
                [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStringArray OriginFields) ;
    
    /// <summary>
    /// Same signature as GetMatchedFields but a different native entry point. This lets the CRT
    /// mapping be kept apart from the plain table mapping.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
    public virtual extern ESRI.ArcGIS.esriSystem.IStringArray GetMatchedFieldsCRT(
                [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string TargetFieldName) ;
    
    /// <summary>
    /// Counterpart of SetMatchedFields for the CRT mapping; it takes the same TargetFieldName key
    /// and IStringArray of origin fields.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void SetMatchedFieldsCRT(
                [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string TargetFieldName, 
                [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStringArray OriginFields) ;
  }
  
  /// <summary>
  /// A second check class that implements the same config-updater interface as
  /// RevSubtypesCheckClass, with the same single stub.
  /// </summary>
  [global::System.Runtime.InteropServices.ComImportAttribute()]
  [global::System.Runtime.InteropServices.GuidAttribute("70518462-78F6-4486-890C-93861EE37F6B")]
  [global::System.Runtime.InteropServices.ClassInterfaceAttribute(ClassInterfaceType.None)]
  [global::System.Runtime.InteropServices.TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
  public class RevTableToFeatureAttCheckClass : ESRI.Reviewer.Engine.RevTableToFeatureAttCheck, ESRI.Reviewer.Engine.IRevCheckConfigUpdater {
    
    /// <summary>
    /// Same contract as the subtypes check's updater: the old IPropertySet is read and the result
    /// lands only in ipConfigToUpdate or native state.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void Update_9_2_ToCurrent(
                    [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet ipOldConfig, 
                    [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.Production.Engine.IRevCheckConfig ipConfigToUpdate) ;
  }
  
  [global::System.Runtime.InteropServices.ComImportAttribute()]
  [global::System.Runtime.InteropServices.GuidAttribute("2583B05C-7B28-4FF8-B576-13CAC669541E")]
  [global::System.Runtime.InteropServices.ClassInterfaceAttribute(ClassInterfaceType.None)]
  [global::System.Runtime.InteropServices.TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
  public partial class RevTopologyResourceClass : ESRI.Reviewer.Engine.RevTopologyResource, ESRI.Production.Engine.IRevResource, ESRI.Production.Engine.IRevResourceContainer, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IXMLSerialize, ESRI.ArcGIS.esriSystem.IClone, ESRI.Production.Engine.IRevResourceName {
    
    /// <summary>
    /// Returns a reviewerResourceType enum. It crosses the COM boundary as its underlying integer
    /// value, which the runtime reads back as the enum.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
    public virtual extern ESRI.Production.Engine.reviewerResourceType get_ResourceType() ;
    
    /// <summary>
    /// The resource is typed only as IUnknown, so the caller receives a plain object and must cast
    /// it to the interface it expects. An invalid cast throws InvalidCastException.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IUnknown)]
    public virtual extern object get_Resource() ;
    
    /// <summary>
    /// Accepts any object passable as IUnknown. A managed object gets a COM-callable wrapper.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
    public virtual extern void set_Resource(
                [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pipResource) ;
    
    /// <summary>
    /// Returns a filter as an IConstructableResourceFilter interface pointer; the native object
    /// decides whether it is a new or a shared instance.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
    public virtual extern ESRI.Production.Engine.IConstructableResourceFilter GetDefaultFilter() ;
    
    /// <summary>
    /// Takes no arguments and returns nothing. Filter sets are added one at a time through
    /// AddFilterSet.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void RemoveAllFilters() ;
    
    /// <summary>
    /// Passes one filter set In as an interface pointer. The current filter set can be read back
    /// through get_CurrentFilterSet.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void AddFilterSet(
                [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.Production.Engine.IRevResourceFilterSet ipFilterSet) ;
    
    /// <summary>
    /// Read-only accessor for the current filter set, marked SpecialName so it maps onto the
    /// interface's property getter.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
    public virtual extern ESRI.Production.Engine.IRevResourceFilterSet get_CurrentFilterSet() ;
    
    /// <summary>
    /// Paired with Next below, this takes no arguments and returns nothing.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void Reset() ;
    
    /// <summary>
    /// Each call hands back one object typed as IUnknown, which the caller casts as needed. A null
    /// IUnknown pointer reaches managed code as null.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IUnknown)]
    public virtual extern object Next() ;
    
    /// <summary>
    /// This public method also implements IPersist.GetClassID, because its signature matches. The
    /// Guid struct is written through the out parameter.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void GetClassID(out System.Guid pClassID) ;
    
    /// <summary>
    /// Managed interop interfaces restate the methods of their COM base interfaces, so
    /// IPersistStream carries its own GetClassID. This explicit implementation serves calls made
    /// through an IPersistStream reference, while the public method above serves the class and
    /// IPersist.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    extern void ESRI.ArcGIS.esriSystem.IPersistStream.GetClassID(out System.Guid pClassID) ;
    
    /// <summary>
    /// Declared void with no arguments; the only signal managed code can observe is an exception
    /// when the native call fails.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void IsDirty() ;
    
    /// <summary>
    /// Reads state from an IStream passed In as an interface pointer, following the IPersistStream
    /// Load contract.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void Load(
                [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm) ;
    
    /// <summary>
    /// fClearDirty is a COM BOOL carried as an int. Under the IPersistStream contract, a nonzero
    /// value asks the object to clear its dirty state once the save succeeds, and zero leaves it as
    /// it was.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void Save(
                [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, 
                [global::System.Runtime.InteropServices.InAttribute()] int fClearDirty) ;
    
    /// <summary>
    /// Reports, through a 64-bit unsigned _ULARGE_INTEGER struct passed out, how many bytes Save
    /// may need. This is the IPersistStream size query.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize) ;
    
    /// <summary>
    /// XML counterpart of Save: the object's state goes into the IXMLSerializeData passed In,
    /// rather than into a stream.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void Serialize(
                        [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data) ;
    
    /// <summary>
    /// XML counterpart of Load, reading state from the IXMLSerializeData.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void Deserialize(
                        [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data) ;
    
    /// <summary>
    /// Returns the copy as an IClone interface pointer, so the caller casts it back to the resource
    /// type it needs.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
    public virtual extern ESRI.ArcGIS.esriSystem.IClone Clone() ;
    
    /// <summary>
    /// Takes the source as an In IClone pointer and returns nothing; any copying happens inside the
    /// native object.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void Assign(
                [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone src) ;
    
    /// <summary>
    /// Compares with another IClone and returns a VARIANT_BOOL-marshalled result; the native code
    /// decides what counts as equal.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern bool IsEqual(
                [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other) ;
    
    /// <summary>
    /// A separate native comparison from IsEqual, with the same argument and result marshalling.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern bool IsIdentical(
                [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other) ;
    
    /// <summary>
    /// Name getter for this resource, marked SpecialName and marshalled from a BSTR.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
    public virtual extern string get_Name() ;
    
    /// <summary>
    /// Location string read from the native object each time, through BSTR marshalling.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
    public virtual extern string get_Location() ;
    
    /// <summary>
    /// Public getter for the full name. Calls through an IRevResourceName reference go instead to
    /// the explicit FullName property below.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
    public virtual extern string get_FullName() ;
    
    /// <summary>
    /// Returns the workspace name as an IWorkspaceName2 interface pointer that the runtime wraps
    /// for managed use.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
    public virtual extern ESRI.ArcGIS.Geodatabase.IWorkspaceName2 get_WorkspaceName() ;
    /// <summary>
    /// Explicit read-only property implementing IRevResourceName.FullName. It is visible only
    /// through that interface and forwards to native code through its InternalCall getter.
    /// </summary>
    extern string ESRI.Production.Engine.IRevResourceName.FullName { [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
  }
}
