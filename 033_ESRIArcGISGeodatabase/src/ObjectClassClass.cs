/*
 * Wraps a native geodatabase object class as an imported COM type, so no logic of its own runs in
 * managed code: every member is an extern call that the runtime forwards to the native object.
 * Arguments and results cross the boundary according to their MarshalAs attributes: strings as
 * BSTRs, objects as COM interface pointers, untyped values as VARIANTs and enums as integers. Many
 * operations are declared more than once, as a public virtual member and again as explicit
 * implementations for each interface version that repeats them, so the declaration that runs
 * depends on the static type of the reference used at the call site. All state lives in the native
 * object and is shared by every one of these entry points, and the declarations here impose no
 * call order.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// ComImport plus Guid makes `new ObjectClassClass()` ask COM to create an instance of that
    /// CLSID, and ClassInterfaceType.None stops the runtime from generating a class interface, so
    /// callers reach the object only through the listed interfaces or the public virtual members. A
    /// native call that returns a failing HRESULT surfaces in .NET as an exception, usually a
    /// COMException.
    /// </summary>
    [ComImport, Guid("AF10D71A-A61B-11D4-A64C-0008C711C8C1"), ClassInterface(ClassInterfaceType.None)]
    public class ObjectClassClass : ObjectClass, IDataset, IDatasetEdit, IDatasetEditInfo, IDatasetAnalyze, ISchemaLock,
         IClass, ITable, IObjectClass, IClassSchemaEdit, IClassSchemaEdit2, IClassSchemaEdit3, IClassSchemaEdit4,
         IClassSchemaEditEx, IModelInfo, ISubtypes, IValidation, IValidation2, IObjectClassInfo, IObjectClassInfo2, ITableCapabilities
    {
        /// <summary>
        /// Explicit IDataset implementation, reachable only through an IDataset reference; the
        /// enumerator comes back as a COM interface pointer that the runtime wraps in a managed
        /// object.
        /// </summary>
        extern ESRI.ArcGIS.Geodatabase.IEnumDataset ESRI.ArcGIS.Geodatabase.IDataset.Subsets { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        /// <summary>
        /// The only IDataset property here with a setter; with no MarshalAs given, the string uses
        /// the runtime's default COM string marshaling in both directions.
        /// </summary>
        extern string ESRI.ArcGIS.Geodatabase.IDataset.BrowseName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// Returns the native answer as a bool; nothing in this class makes Copy depend on it, so
        /// checking first is up to the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanCopy();

        /// <summary>
        /// Both arguments are input only; the name crosses as a BSTR and the target workspace as an
        /// interface pointer, and the result is wrapped as a fresh IDataset reference to whatever
        /// the native side returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDataset Copy([In, MarshalAs(UnmanagedType.BStr)] string copyName, [In, MarshalAs(UnmanagedType.Interface)] IWorkspace copyWorkspace);

        /// <summary>
        /// Only a query; Delete below does not call it, so a caller that skips the check relies on
        /// Delete itself to fail.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanDelete();

        /// <summary>
        /// Takes no arguments and returns nothing, so a refusal or failure can only reach the
        /// caller as an exception translated from the native error result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Delete();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanRename();

        /// <summary>
        /// The new name goes in as a BSTR; as with Delete, a rejected rename shows up only as an
        /// exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Rename([In, MarshalAs(UnmanagedType.BStr)] string Name);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsBeingEdited();

        /// <summary>
        /// tableComponents is a plain int passed by value; which values are meaningful is decided
        /// by the native implementation, not checked here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Analyze([In] int tableComponents);

        /// <summary>
        /// The enum crosses as its underlying integer, so an out-of-range cast value reaches the
        /// native side unchecked by managed code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ChangeSchemaLock([In] esriSchemaLock schemaLock);

        /// <summary>
        /// The lock list comes back through an out parameter rather than a return value; no [In] is
        /// given, so nothing flows in and the caller's variable is assigned from the native output.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetCurrentSchemaLocks([MarshalAs(UnmanagedType.Interface)] out IEnumSchemaLockInfo schemaLockInfo);

        /// <summary>
        /// As a public member with this signature, it implicitly implements any interface's
        /// FindField that has no explicit version in this class; ITable and IObjectClass calls go
        /// to their explicit versions further down instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int FindField([In, MarshalAs(UnmanagedType.BStr)] string Name);

        /// <summary>
        /// This and the three following public members follow the same rule as FindField: they
        /// serve interface members with matching signatures except where ITable or IObjectClass has
        /// an explicit implementation.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddField([In, MarshalAs(UnmanagedType.Interface)] IField Field);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteField([In, MarshalAs(UnmanagedType.Interface)] IField Field);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddIndex([In, MarshalAs(UnmanagedType.Interface)] IIndex Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteIndex([In, MarshalAs(UnmanagedType.Interface)] IIndex Index);

        /// <summary>
        /// Explicit ITable versions: a call through an ITable reference lands here, while a call on
        /// an ObjectClassClass-typed reference picks the public virtual member above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int ITable.FindField([In, MarshalAs(UnmanagedType.BStr)] string Name);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ITable.AddField([In, MarshalAs(UnmanagedType.Interface)] IField Field);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ITable.DeleteField([In, MarshalAs(UnmanagedType.Interface)] IField Field);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ITable.AddIndex([In, MarshalAs(UnmanagedType.Interface)] IIndex Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ITable.DeleteIndex([In, MarshalAs(UnmanagedType.Interface)] IIndex Index);

        /// <summary>
        /// Returns the new row as an interface pointer; the row's content and whether it is stored
        /// are left to the native side and later calls on the returned IRow.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IRow CreateRow();

        /// <summary>
        /// The object ID is passed as a 64-bit value, matching the long returned by RowCount.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IRow GetRow([In] long OID);

        /// <summary>
        /// oids is marshaled as a VARIANT, so any value the runtime can convert compiles; whether
        /// the native side accepts its shape is only known at run time.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ICursor GetRows([In, MarshalAs(UnmanagedType.Struct)] object oids, [In] bool Recycling);

        /// <summary>
        /// UpdateSearchedRows below takes an IRowBuffer argument, and this is the member in this
        /// class that produces one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IRowBuffer CreateRowBuffer();

        /// <summary>
        /// Takes a filter and a buffer by interface pointer; no cursor is returned, so the caller
        /// sees the effect only through later reads or an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UpdateSearchedRows([In, MarshalAs(UnmanagedType.Interface)] IQueryFilter QueryFilter, [In, MarshalAs(UnmanagedType.Interface)] IRowBuffer buffer);

        /// <summary>
        /// Like UpdateSearchedRows, works from a filter and returns nothing, giving no count of
        /// affected rows.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteSearchedRows([In, MarshalAs(UnmanagedType.Interface)] IQueryFilter QueryFilter);

        /// <summary>
        /// The count is a 64-bit long, so very large tables do not overflow an int on the managed
        /// side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern long RowCount([In, MarshalAs(UnmanagedType.Interface)] IQueryFilter QueryFilter);

        /// <summary>
        /// Search, Update and Insert all return an ICursor wrapper; the bool argument is passed
        /// straight through to the native call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ICursor Search([In, MarshalAs(UnmanagedType.Interface)] IQueryFilter QueryFilter, [In] bool Recycling);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ICursor Update([In, MarshalAs(UnmanagedType.Interface)] IQueryFilter QueryFilter, [In] bool Recycling);

        /// <summary>
        /// Unlike Search and Update, takes no filter, only the buffering flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ICursor Insert([In] bool useBuffering);

        /// <summary>
        /// Both enums cross as integers and selectionContainer as an interface pointer; the result
        /// is a new ISelectionSet wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ISelectionSet Select([In, MarshalAs(UnmanagedType.Interface)] IQueryFilter QueryFilter, [In] esriSelectionType selType, [In] esriSelectionOption selOption, [In, MarshalAs(UnmanagedType.Interface)] IWorkspace selectionContainer);

        /// <summary>
        /// Explicit IObjectClass version, reached only through an IObjectClass reference; same
        /// signature as the public and ITable versions, but a separate entry point.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IObjectClass.FindField([In, MarshalAs(UnmanagedType.BStr)] string Name);

        /// <summary>
        /// Get-only, explicit to IObjectClass; ITable and IClass expose their own Fields properties
        /// below.
        /// </summary>
        extern IFields IObjectClass.Fields
        {
            // The accessor carries the InternalCall and return marshaling attributes, since the
            // property itself is extern.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Explicit IObjectClass property, paired with the AddIndex and DeleteIndex entries below
        /// on the same interface.
        /// </summary>
        extern IIndexes IObjectClass.Indexes
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Explicit IObjectClass schema edits; calls through an IObjectClass reference come here
        /// rather than to the public members.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IObjectClass.AddField([In, MarshalAs(UnmanagedType.Interface)] IField Field);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IObjectClass.DeleteField([In, MarshalAs(UnmanagedType.Interface)] IField Field);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IObjectClass.AddIndex([In, MarshalAs(UnmanagedType.Interface)] IIndex Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IObjectClass.DeleteIndex([In, MarshalAs(UnmanagedType.Interface)] IIndex Index);

        /// <summary>
        /// A bool getter with no MarshalAs, relying on the runtime's default bool marshaling for
        /// COM.
        /// </summary>
        extern bool IObjectClass.HasOID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// The name comes back as a BSTR and is converted to a managed string.
        /// </summary>
        extern string IObjectClass.OIDFieldName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// CLSID and EXTCLSID return UID objects by interface pointer rather than raw Guid values.
        /// </summary>
        extern UID IObjectClass.CLSID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        extern UID IObjectClass.EXTCLSID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Marshaled as plain IUnknown, so callers get an untyped object and must cast it to the
        /// interface they need; a cast the native object does not support throws
        /// InvalidCastException.
        /// </summary>
        extern object IObjectClass.Extension
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.IUnknown)]
            get;
        }

        /// <summary>
        /// The property set comes back as an interface pointer; changes made through it go to the
        /// native object it refers to.
        /// </summary>
        extern IPropertySet IObjectClass.ExtensionProperties
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Both names go in as BSTRs and the native result comes back as an int; the name parameter
        /// is only a suggestion, so callers read the outcome from the native object afterwards.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int RegisterAsObjectClass([In, MarshalAs(UnmanagedType.BStr)] string suggestedOIDFieldName, [In, MarshalAs(UnmanagedType.BStr)] string ConfigKeyword);

        /// <summary>
        /// Takes a UID by interface pointer, the same type the CLSID properties return.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AlterInstanceCLSID([In, MarshalAs(UnmanagedType.Interface)] UID InstanceCLSID);

        /// <summary>
        /// Takes the extension CLSID and its property set together in one call;
        /// AlterClassExtensionProperties below takes only the properties.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AlterClassExtensionCLSID([In, MarshalAs(UnmanagedType.Interface)] UID ClassExtensionCLSID, [In, MarshalAs(UnmanagedType.Interface)] IPropertySet classExtensionProperties);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AlterAliasName([In, MarshalAs(UnmanagedType.BStr)] string Name);

        /// <summary>
        /// Field-level edits name the field by string, so a misspelled name reaches the native side
        /// and fails there, not at compile time.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AlterFieldAliasName([In, MarshalAs(UnmanagedType.BStr)] string FieldName, [In, MarshalAs(UnmanagedType.BStr)] string AliasName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AlterModelName([In, MarshalAs(UnmanagedType.BStr)] string Name);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AlterFieldModelName([In, MarshalAs(UnmanagedType.BStr)] string FieldName, [In, MarshalAs(UnmanagedType.BStr)] string ModelName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AlterDomain([In, MarshalAs(UnmanagedType.BStr)] string FieldName, [In, MarshalAs(UnmanagedType.Interface)] IDomain Domain);

        /// <summary>
        /// The value crosses as a VARIANT, so its managed type must be one the runtime can convert.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AlterDefaultValue([In, MarshalAs(UnmanagedType.BStr)] string FieldName, [In, MarshalAs(UnmanagedType.Struct)] object Value);

        /// <summary>
        /// Explicit IClassSchemaEdit2 versions of the schema edits above; which block runs depends
        /// only on the interface type of the reference used.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IClassSchemaEdit2.RegisterAsObjectClass([In, MarshalAs(UnmanagedType.BStr)] string suggestedOIDFieldName, [In, MarshalAs(UnmanagedType.BStr)] string ConfigKeyword);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IClassSchemaEdit2.AlterInstanceCLSID([In, MarshalAs(UnmanagedType.Interface)] UID InstanceCLSID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IClassSchemaEdit2.AlterClassExtensionCLSID([In, MarshalAs(UnmanagedType.Interface)] UID ClassExtensionCLSID, [In, MarshalAs(UnmanagedType.Interface)] IPropertySet classExtensionProperties);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IClassSchemaEdit2.AlterAliasName([In, MarshalAs(UnmanagedType.BStr)] string Name);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IClassSchemaEdit2.AlterFieldAliasName([In, MarshalAs(UnmanagedType.BStr)] string FieldName, [In, MarshalAs(UnmanagedType.BStr)] string AliasName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IClassSchemaEdit2.AlterModelName([In, MarshalAs(UnmanagedType.BStr)] string Name);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IClassSchemaEdit2.AlterFieldModelName([In, MarshalAs(UnmanagedType.BStr)] string FieldName, [In, MarshalAs(UnmanagedType.BStr)] string ModelName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IClassSchemaEdit2.AlterDomain([In, MarshalAs(UnmanagedType.BStr)] string FieldName, [In, MarshalAs(UnmanagedType.Interface)] IDomain Domain);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IClassSchemaEdit2.AlterDefaultValue([In, MarshalAs(UnmanagedType.BStr)] string FieldName, [In, MarshalAs(UnmanagedType.Struct)] object Value);

        /// <summary>
        /// Public version; IClassSchemaEdit3 and IClassSchemaEdit4 have their own explicit
        /// versions, so this one serves only other interfaces that declare it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AlterClassExtensionProperties([In, MarshalAs(UnmanagedType.Interface)] IPropertySet classExtensionProperties);

        /// <summary>
        /// Explicit IClassSchemaEdit3 block: same signatures as the IClassSchemaEdit2 block plus
        /// AlterClassExtensionProperties.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IClassSchemaEdit3.RegisterAsObjectClass([In, MarshalAs(UnmanagedType.BStr)] string suggestedOIDFieldName, [In, MarshalAs(UnmanagedType.BStr)] string ConfigKeyword);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IClassSchemaEdit3.AlterInstanceCLSID([In, MarshalAs(UnmanagedType.Interface)] UID InstanceCLSID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IClassSchemaEdit3.AlterClassExtensionCLSID([In, MarshalAs(UnmanagedType.Interface)] UID ClassExtensionCLSID, [In, MarshalAs(UnmanagedType.Interface)] IPropertySet classExtensionProperties);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IClassSchemaEdit3.AlterAliasName([In, MarshalAs(UnmanagedType.BStr)] string Name);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IClassSchemaEdit3.AlterFieldAliasName([In, MarshalAs(UnmanagedType.BStr)] string FieldName, [In, MarshalAs(UnmanagedType.BStr)] string AliasName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IClassSchemaEdit3.AlterModelName([In, MarshalAs(UnmanagedType.BStr)] string Name);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IClassSchemaEdit3.AlterFieldModelName([In, MarshalAs(UnmanagedType.BStr)] string FieldName, [In, MarshalAs(UnmanagedType.BStr)] string ModelName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IClassSchemaEdit3.AlterDomain([In, MarshalAs(UnmanagedType.BStr)] string FieldName, [In, MarshalAs(UnmanagedType.Interface)] IDomain Domain);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IClassSchemaEdit3.AlterDefaultValue([In, MarshalAs(UnmanagedType.BStr)] string FieldName, [In, MarshalAs(UnmanagedType.Struct)] object Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IClassSchemaEdit3.AlterClassExtensionProperties([In, MarshalAs(UnmanagedType.Interface)] IPropertySet classExtensionProperties);

        /// <summary>
        /// The field name goes in as a BSTR; DeleteGlobalID below takes no name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddGlobalID([In, MarshalAs(UnmanagedType.BStr)] string FieldName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteGlobalID();

        /// <summary>
        /// Explicit IClassSchemaEdit4 block, repeating the IClassSchemaEdit3 members and adding
        /// AddGlobalID and DeleteGlobalID.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IClassSchemaEdit4.RegisterAsObjectClass([In, MarshalAs(UnmanagedType.BStr)] string suggestedOIDFieldName, [In, MarshalAs(UnmanagedType.BStr)] string ConfigKeyword);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IClassSchemaEdit4.AlterInstanceCLSID([In, MarshalAs(UnmanagedType.Interface)] UID InstanceCLSID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IClassSchemaEdit4.AlterClassExtensionCLSID([In, MarshalAs(UnmanagedType.Interface)] UID ClassExtensionCLSID, [In, MarshalAs(UnmanagedType.Interface)] IPropertySet classExtensionProperties);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IClassSchemaEdit4.AlterAliasName([In, MarshalAs(UnmanagedType.BStr)] string Name);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IClassSchemaEdit4.AlterFieldAliasName([In, MarshalAs(UnmanagedType.BStr)] string FieldName, [In, MarshalAs(UnmanagedType.BStr)] string AliasName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IClassSchemaEdit4.AlterModelName([In, MarshalAs(UnmanagedType.BStr)] string Name);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IClassSchemaEdit4.AlterFieldModelName([In, MarshalAs(UnmanagedType.BStr)] string FieldName, [In, MarshalAs(UnmanagedType.BStr)] string ModelName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IClassSchemaEdit4.AlterDomain([In, MarshalAs(UnmanagedType.BStr)] string FieldName, [In, MarshalAs(UnmanagedType.Interface)] IDomain Domain);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IClassSchemaEdit4.AlterDefaultValue([In, MarshalAs(UnmanagedType.BStr)] string FieldName, [In, MarshalAs(UnmanagedType.Struct)] object Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IClassSchemaEdit4.AlterClassExtensionProperties([In, MarshalAs(UnmanagedType.Interface)] IPropertySet classExtensionProperties);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IClassSchemaEdit4.AddGlobalID([In, MarshalAs(UnmanagedType.BStr)] string FieldName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IClassSchemaEdit4.DeleteGlobalID();

        /// <summary>
        /// Old and new names both go in as BSTRs; a name the native side rejects surfaces as an
        /// exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AlterFieldName([In, MarshalAs(UnmanagedType.BStr)] string FieldName, [In, MarshalAs(UnmanagedType.BStr)] string newFieldName);

        /// <summary>
        /// Register and Unregister take the column by name, so the string must match on both calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RegisterGlobalIDColumn([In, MarshalAs(UnmanagedType.BStr)] string columnName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UnregisterGlobalIDColumn([In, MarshalAs(UnmanagedType.BStr)] string columnName);

        /// <summary>
        /// SpecialName marks this as the getter of an indexed property in metadata; C# has no
        /// indexed properties with several keys, so it is called as a plain method keyed by subtype
        /// code and field name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDomain get_Domain([In] int SubtypeCode, [In, MarshalAs(UnmanagedType.BStr)] string FieldName);

        /// <summary>
        /// Setter half of the same indexed property, taking the same two keys followed by the new
        /// domain.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_Domain([In] int SubtypeCode, [In, MarshalAs(UnmanagedType.BStr)] string FieldName, [In, MarshalAs(UnmanagedType.Interface)] IDomain Domain);

        /// <summary>
        /// Getter-only indexed accessor keyed by subtype code; no setter is declared in this class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_SubtypeName([In] int SubtypeCode);

        /// <summary>
        /// Code and name go in together; DeleteSubtype below removes by code alone.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddSubtype([In] int SubtypeCode, [In, MarshalAs(UnmanagedType.BStr)] string SubtypeName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteSubtype([In] int SubtypeCode);

        /// <summary>
        /// Indexed getter returning the rule enumerator for one subtype code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IEnumRule get_RulesBySubtypeCode([In] int SubtypeCode);

        /// <summary>
        /// Rules are passed as interface pointers; the native side holds the rule set.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddRule([In, MarshalAs(UnmanagedType.Interface)] IRule Rule);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteRule([In, MarshalAs(UnmanagedType.Interface)] IRule Rule);

        /// <summary>
        /// Validation takes a query filter plus a workspace and returns a new ISelectionSet
        /// wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ISelectionSet Validate([In, MarshalAs(UnmanagedType.Interface)] IQueryFilter Selection, [In, MarshalAs(UnmanagedType.Interface)] IWorkspace Workspace);

        /// <summary>
        /// Same shape as Validate but starts from an existing selection set instead of a filter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ISelectionSet ValidateSelection([In, MarshalAs(UnmanagedType.Interface)] ISelectionSet Selection, [In, MarshalAs(UnmanagedType.Interface)] IWorkspace Workspace);

        /// <summary>
        /// Works on an ISet and returns an ISet, with no workspace argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ISet ValidateSet([In, MarshalAs(UnmanagedType.Interface)] ISet Selection);

        /// <summary>
        /// Explicit IValidation2 property; the public members have no Rules counterpart.
        /// </summary>
        extern IEnumRule IValidation2.Rules
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Indexer on IValidation2 keyed by field name; being explicit, it can only be reached
        /// through an IValidation2 reference.
        /// </summary>
        extern IEnumRule IValidation2.this[[In, MarshalAs(UnmanagedType.BStr)] string FieldName]
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Explicit IValidation2 repeats of AddRule, DeleteRule and the three validation calls;
        /// same signatures as the public members, separate entry points.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IValidation2.AddRule([In, MarshalAs(UnmanagedType.Interface)] IRule Rule);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IValidation2.DeleteRule([In, MarshalAs(UnmanagedType.Interface)] IRule Rule);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern ISelectionSet IValidation2.Validate([In, MarshalAs(UnmanagedType.Interface)] IQueryFilter Selection, [In, MarshalAs(UnmanagedType.Interface)] IWorkspace Workspace);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern ISelectionSet IValidation2.ValidateSelection([In, MarshalAs(UnmanagedType.Interface)] ISelectionSet Selection, [In, MarshalAs(UnmanagedType.Interface)] IWorkspace Workspace);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern ISet IValidation2.ValidateSet([In, MarshalAs(UnmanagedType.Interface)] ISet Selection);

        /// <summary>
        /// Takes an existing rule object by interface pointer; no explicit counterpart is declared.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AlterRule([In, MarshalAs(UnmanagedType.Interface)] IRule Rule);

        /// <summary>
        /// Public version, with an explicit IObjectClassInfo2 version just below used through that
        /// interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanBypassStoreMethod();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool IObjectClassInfo2.CanBypassStoreMethod();

        /// <summary>
        /// Returns a bool from the native object, with no explicit counterpart declared here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanBypassEditSession();

        // IDataset members, as the interface declares them.
        extern ESRI.ArcGIS.Geodatabase.esriDatasetType IDataset.Type { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        // IDataset members, as the interface declares them.
        extern string IDataset.Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
        /// <summary>
        /// FullName returns an IName from the esriSystem namespace by interface pointer.
        /// </summary>
        extern ESRI.ArcGIS.esriSystem.IName IDataset.FullName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        // ITable members, as the interface declares them.
        extern ESRI.ArcGIS.Geodatabase.IFields ITable.Fields { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        /// <summary>
        /// ITable properties mirror the IObjectClass ones above but are separate explicit entry
        /// points.
        /// </summary>
        extern ESRI.ArcGIS.Geodatabase.IIndexes ITable.Indexes { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        /// <summary>
        /// Explicit ITable HasOID, distinct from the IObjectClass and IClass versions.
        /// </summary>
        extern bool ITable.HasOID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Returns the ID field name as a BSTR.
        /// </summary>
        extern string ITable.OIDFieldName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
        /// <summary>
        /// CLSID and EXTCLSID again return UID wrappers, this time for ITable references.
        /// </summary>
        extern ESRI.ArcGIS.esriSystem.UID ITable.CLSID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        extern ESRI.ArcGIS.esriSystem.UID ITable.EXTCLSID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        /// <summary>
        /// Marshaled as IUnknown like the IObjectClass version, so callers must cast the result
        /// themselves.
        /// </summary>
        extern object ITable.Extension { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Returns the extension property set as an interface pointer.
        /// </summary>
        extern ESRI.ArcGIS.esriSystem.IPropertySet ITable.ExtensionProperties { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        /// <summary>
        /// Public get-only properties from here use default marshaling, with no MarshalAs on the
        /// accessor.
        /// </summary>
        public virtual extern string Category { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Returns the native workspace as a wrapped interface reference.
        /// </summary>
        public virtual extern IWorkspace Workspace { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Read-only here; AlterAliasName above changes it.
        /// </summary>
        public virtual extern string AliasName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Subtype state read from the native object; AddSubtype and DeleteSubtype change what this
        /// and the following properties report.
        /// </summary>
        public virtual extern bool HasSubtype { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// An int index, as FindField returns.
        /// </summary>
        public virtual extern int SubtypeFieldIndex { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// The one public property here with a setter; assigning it crosses to the native object at
        /// once.
        /// </summary>
        public virtual extern string SubtypeFieldName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Returns an enumerator over the subtypes.
        /// </summary>
        public virtual extern IEnumSubtype Subtypes { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// IClass properties, explicit and without MarshalAs, each a separate entry point from the
        /// ITable and IObjectClass ones.
        /// </summary>
        extern IFields ESRI.ArcGIS.Geodatabase.IClass.Fields { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Returns a UID wrapper, as the ITable and IObjectClass CLSID properties do.
        /// </summary>
        extern ESRI.ArcGIS.esriSystem.UID ESRI.ArcGIS.Geodatabase.IClass.CLSID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// The extension class ID, through IClass.
        /// </summary>
        extern ESRI.ArcGIS.esriSystem.UID ESRI.ArcGIS.Geodatabase.IClass.EXTCLSID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// With no MarshalAs, the runtime's default object marshaling applies, unlike the IUnknown
        /// marshaling on the other two Extension properties.
        /// </summary>
        extern object ESRI.ArcGIS.Geodatabase.IClass.Extension { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Returns the extension property set through IClass.
        /// </summary>
        extern ESRI.ArcGIS.esriSystem.IPropertySet ESRI.ArcGIS.Geodatabase.IClass.ExtensionProperties { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Bool getter through IClass.
        /// </summary>
        extern bool ESRI.ArcGIS.Geodatabase.IClass.HasOID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Returns the index collection through IClass.
        /// </summary>
        extern ESRI.ArcGIS.Geodatabase.IIndexes ESRI.ArcGIS.Geodatabase.IClass.Indexes { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Returns the ID field name through IClass.
        /// </summary>
        extern string ESRI.ArcGIS.Geodatabase.IClass.OIDFieldName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// An int ID, read through an IObjectClass reference only.
        /// </summary>
        extern int ESRI.ArcGIS.Geodatabase.IObjectClass.ObjectClassID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Declared as a plain get_ method taking the role enum, so from C# it is called as a
        /// method rather than an indexed property.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern ESRI.ArcGIS.Geodatabase.IEnumRelationshipClass ESRI.ArcGIS.Geodatabase.IObjectClass.get_RelationshipClasses(ESRI.ArcGIS.Geodatabase.esriRelRole Role);

        /// <summary>
        /// [param:] on the setter marshals the incoming value as a BSTR, matching the getter's
        /// return.
        /// </summary>
        extern string IModelInfo.ModelName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// Read-write int; both accessors cross to the native object.
        /// </summary>
        extern int ISubtypes.DefaultSubtypeCode { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Setter-only indexed member keyed by subtype code and field name, with the value sent as
        /// a VARIANT; no getter is declared here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISubtypes.set_DefaultValue([In] int SubtypeCode, [In, MarshalAs(UnmanagedType.BStr)] string FieldName, [In, MarshalAs(UnmanagedType.Struct)] object Value);
        /// <summary>
        /// CanUndo, CanEdit and CanRedo are public get-only bools read from the native object on
        /// each access.
        /// </summary>
        public virtual extern bool CanUndo { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        public virtual extern bool CanEdit { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        public virtual extern bool CanRedo { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
    }
}
