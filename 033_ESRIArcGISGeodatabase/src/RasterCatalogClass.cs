namespace ESRI.ArcGIS.Geodatabase {
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  using ESRI.ArcGIS.esriSystem;
  using ESRI.ArcGIS.Display;
  using ESRI.ArcGIS.Geometry;




  /// <summary>
  /// COM-imported class: creating it with new asks COM for an object of the class with this Guid,
  /// and every extern member forwards to that object. ClassInterfaceType.None means no class
  /// interface is generated, so the object is reached only through the interfaces in the base list.
  /// Where several of those interfaces declare the same member, the public virtual member serves
  /// only the interfaces that have no explicit implementation below, and each explicit member
  /// serves only its own interface.
  /// </summary>
  [Guid("55E13E7E-52BD-4145-9ADF-9CF8B776C346")]
  [ClassInterface(ClassInterfaceType.None)]
  [ComImport()]
  public class RasterCatalogClass : RasterCatalog, IDataset, IDatasetEdit, IDatasetEditInfo, IDatasetAnalyze, ISchemaLock, IClass, ITable, IObjectClass, IClassSchemaEdit, IClassSchemaEdit2, IModelInfo, IObjectClassInfo, IObjectClassInfo2, IFeatureClass, IGeoDataset, IFeatureClassWrite, IFeatureClassLoad, ITableCapabilities, IFeatureClassManage, IRasterCatalog {
      extern ESRI.ArcGIS.Geodatabase.IEnumDataset ESRI.ArcGIS.Geodatabase.IDataset.Subsets { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        extern string ESRI.ArcGIS.Geodatabase.IDataset.BrowseName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

  
    // No static methods or properties
  
    // No events

    #region IDataset Members

    /// <summary>Returns true if this input dataset can be copied to a target workspace.</summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern bool CanCopy();

    /// <summary>Copies this input dataset to a target dataset.</summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern IDataset Copy([In, MarshalAs(UnmanagedType.BStr)] string copyName, [In, MarshalAs(UnmanagedType.Interface)] IWorkspace copyWorkspace);

    /// <summary>Returns true if this dataset can be deleted.</summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern bool CanDelete();

    /// <summary>Deletes this dataset.</summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Delete();

    /// <summary>Returns true if the dataset can be renamed.</summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern bool CanRename();

    /// <summary>Renames the dataset.</summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Rename([In, MarshalAs(UnmanagedType.BStr)] string Name);
    #endregion

    #region IDatasetEdit Members

    /// <summary>Indicates whether the dataset is being edited.</summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern bool IsBeingEdited();

    #endregion

    #region IDatasetAnalyze Members

    /// <summary>Starts dataset analyzer.</summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Analyze([In] int tableComponents);

    #endregion

    #region ISchemaLock Members

    /// <summary>Requests a change in lock state on the dataset schema.</summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void ChangeSchemaLock([In] esriSchemaLock schemaLock);

    /// <summary>Returns the schema locks of the current application.</summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void GetCurrentSchemaLocks([MarshalAs(UnmanagedType.Interface)] out IEnumSchemaLockInfo schemaLockInfo);

    #endregion

    #region ITable Members

    /// <summary>Returns the index of the field specified by its name.</summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern int FindField([In, MarshalAs(UnmanagedType.BStr)] string Name);


    /// <summary>Adds a field to the table's fields.</summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void AddField([In, MarshalAs(UnmanagedType.Interface)] IField Field);

    /// <summary>Deletes a field from the table's fields.</summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void DeleteField([In, MarshalAs(UnmanagedType.Interface)] IField Field);

    /// <summary>Adds a new index to the table.</summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void AddIndex([In, MarshalAs(UnmanagedType.Interface)] IIndex Index);

    /// <summary>Deletes an index from the table.</summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void DeleteIndex([In, MarshalAs(UnmanagedType.Interface)] IIndex Index);

    /// <summary>
    /// Calls made through an ITable reference land here, not on the public FindField, so overriding
    /// the public member does not change what ITable callers get.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern int ITable.FindField([In, MarshalAs(UnmanagedType.BStr)] string Name);

    /// <summary>
    /// Reached only through an ITable reference; the public AddField never routes here.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void ITable.AddField([In, MarshalAs(UnmanagedType.Interface)] IField Field);

    /// <summary>
    /// Reached only through an ITable reference; the public DeleteField never routes here.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void ITable.DeleteField([In, MarshalAs(UnmanagedType.Interface)] IField Field);

    /// <summary>
    /// Reached only through an ITable reference; the public AddIndex never routes here.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void ITable.AddIndex([In, MarshalAs(UnmanagedType.Interface)] IIndex Index);

    /// <summary>
    /// Reached only through an ITable reference; the public DeleteIndex never routes here.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void ITable.DeleteIndex([In, MarshalAs(UnmanagedType.Interface)] IIndex Index);

    /// <summary>Creates a row that is initialized with the field defaults.</summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern IRow CreateRow();

    /// <summary>Gets the row corresponding the its object ID.</summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern IRow GetRow([In] long OID);

    /// <summary>Returns a cursor over a set of OIDs.</summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern ICursor GetRows([In, MarshalAs(UnmanagedType.Struct)] object oids, [In] bool Recycling);

    /// <summary>Creates a new row buffer (IRowBuffer). The returned row buffer will not have a valid OID.</summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern IRowBuffer CreateRowBuffer();

    /// <summary>Updates the current attribute values of the selected set of rows with a row buffer (IRowBuffer).</summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void UpdateSearchedRows([In, MarshalAs(UnmanagedType.Interface)] IQueryFilter QueryFilter, [In, MarshalAs(UnmanagedType.Interface)] IRowBuffer buffer);

    /// <summary>Deletes a selected set of rows.</summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void DeleteSearchedRows([In, MarshalAs(UnmanagedType.Interface)] IQueryFilter QueryFilter);

    /// <summary>Returns the number of rows permitted by the query filter.</summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern long RowCount([In, MarshalAs(UnmanagedType.Interface)] IQueryFilter QueryFilter);

    /// <summary>Returns a cursor over all the rows based on the query filter.</summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern ICursor Search([In, MarshalAs(UnmanagedType.Interface)] IQueryFilter QueryFilter, [In] bool Recycling);

    /// <summary>Returns a cursor over all the rows based on the query filter to be used to modify the attributes of the resulting rows.</summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern ICursor Update([In, MarshalAs(UnmanagedType.Interface)] IQueryFilter QueryFilter, [In] bool Recycling);

    /// <summary>Returns a cursor over an empty set that can be used to add new rows into the table.</summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern ICursor Insert([In] bool useBuffering);

    /// <summary>Creates a selection set by the query filter over the table.</summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern ISelectionSet Select([In, MarshalAs(UnmanagedType.Interface)] IQueryFilter QueryFilter, [In] esriSelectionType selType, [In] esriSelectionOption selOption, [In, MarshalAs(UnmanagedType.Interface)] IWorkspace selectionContainer);

    #endregion

    #region IObjectClass Members

    /// <summary>
    /// IObjectClass has its own FindField, separate from the public one and from the ITable and
    /// IFeatureClass versions. All of them pass the name as a BSTR.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern int IObjectClass.FindField([In, MarshalAs(UnmanagedType.BStr)] string Name);

    /// <summary>The set of fields associated with the class.</summary>
    extern IFields IObjectClass.Fields {
      // This class declares no public Fields member, so the fields are read through an
      // IObjectClass or IFeatureClass reference.
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.Interface)]
      get;
    }

    /// <summary>The indexes associated with the class.</summary>
    extern IIndexes IObjectClass.Indexes {
      // This class declares no public Indexes member, so the indexes are read through an
      // IObjectClass or IFeatureClass reference.
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.Interface)]
      get;
    }

    /// <summary>
    /// Schema edits made through an IObjectClass reference land here; overriding the public
    /// AddField does not affect them.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void IObjectClass.AddField([In, MarshalAs(UnmanagedType.Interface)] IField Field);

    /// <summary>
    /// Reached only through an IObjectClass reference, independent of the public DeleteField.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void IObjectClass.DeleteField([In, MarshalAs(UnmanagedType.Interface)] IField Field);

    /// <summary>
    /// Reached only through an IObjectClass reference, independent of the public AddIndex.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void IObjectClass.AddIndex([In, MarshalAs(UnmanagedType.Interface)] IIndex Index);

    /// <summary>
    /// Reached only through an IObjectClass reference, independent of the public DeleteIndex.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void IObjectClass.DeleteIndex([In, MarshalAs(UnmanagedType.Interface)] IIndex Index);

    /// <summary>Indicates if the features have feature identifiers or OIDs.</summary>
    extern bool IObjectClass.HasOID {
      // Readable only through an IObjectClass reference; the IFeatureClass copy below is a
      // separate entry point.
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
    }

    /// <summary>The name of the FID or OID field.</summary>
    extern string IObjectClass.OIDFieldName {
      // Returned as a BSTR and converted to a managed string on return.
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
    }

    /// <summary>The UID of the registered COM object's class. This is the value specified on the class model or dataset.</summary>
    extern ESRI.ArcGIS.esriSystem.UID IObjectClass.CLSID {
      // The UID comes back as a COM interface pointer wrapped for managed use.
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.Interface)]
      get;
    }

    /// <summary>The UID of the registered COM object's class extension. This value comes from the class extension.</summary>
    extern ESRI.ArcGIS.esriSystem.UID IObjectClass.EXTCLSID {
      // The UID comes back as a COM interface pointer wrapped for managed use.
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.Interface)]
      get;
    }

    /// <summary>The object for the class extension associated with each object instance. Returns nothing if there is no associated extension.</summary>
    extern object IObjectClass.Extension {
      // Returned as a bare IUnknown inside an object. Because the summary says nothing is returned
      // when no extension exists, test for null before casting it to any interface.
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.IUnknown)]
      get;
    }

    /// <summary>The in-memory version of the ClassExtension property bag.</summary>
    extern ESRI.ArcGIS.esriSystem.IPropertySet IObjectClass.ExtensionProperties {
      // The property set comes back as a COM interface pointer; it is reachable only through an
      // IObjectClass reference.
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.Interface)]
      get;
    }
    #endregion

    #region IClassSchemaEdit Members

    /// <summary>Registers an existing RDBMS level to the database as an object class.</summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern int RegisterAsObjectClass([In, MarshalAs(UnmanagedType.BStr)] string suggestedOIDFieldName, [In, MarshalAs(UnmanagedType.BStr)] string ConfigKeyword);

    /// <summary>Updates the value of property InstanceCLSID in the Geodatabase.</summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void AlterInstanceCLSID([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID InstanceCLSID);

    /// <summary>Updates the values of properties ClassExtensionCLSID and ClassExtensionProperties in the Geodatabase.</summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void AlterClassExtensionCLSID([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID ClassExtensionCLSID, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet classExtensionProperties);

    /// <summary>Updates the value of property Name in the Geodatabase.</summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void AlterAliasName([In, MarshalAs(UnmanagedType.BStr)] string Name);

    /// <summary>Updates the value of property Name in the Geodatabase for a specific field.</summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void AlterFieldAliasName([In, MarshalAs(UnmanagedType.BStr)] string FieldName, [In, MarshalAs(UnmanagedType.BStr)] string AliasName);

    /// <summary>Updates the value of property ModelName in the Geodatabase.</summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void AlterModelName([In, MarshalAs(UnmanagedType.BStr)] string Name);

    /// <summary>Updates the value of property ModelName in the Geodatabase for a specific field.</summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void AlterFieldModelName([In, MarshalAs(UnmanagedType.BStr)] string FieldName, [In, MarshalAs(UnmanagedType.BStr)] string ModelName);

    /// <summary>Updates the value of property field's Domain in the Geodatabase.</summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void AlterDomain([In, MarshalAs(UnmanagedType.BStr)] string FieldName, [In, MarshalAs(UnmanagedType.Interface)] IDomain Domain);

    /// <summary>Updates the value of property field's DefaultValue in the Geodatabase.</summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void AlterDefaultValue([In, MarshalAs(UnmanagedType.BStr)] string FieldName, [In, MarshalAs(UnmanagedType.Struct)] object Value);
    #endregion

    #region IClassSchemaEdit2 Members

    /// <summary>
    /// IClassSchemaEdit2 repeats every IClassSchemaEdit member. The explicit members here answer
    /// calls made through an IClassSchemaEdit2 reference, and the public virtual members above
    /// answer IClassSchemaEdit. Overriding one set leaves the other untouched.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern int IClassSchemaEdit2.RegisterAsObjectClass([In, MarshalAs(UnmanagedType.BStr)] string suggestedOIDFieldName, [In, MarshalAs(UnmanagedType.BStr)] string ConfigKeyword);

    /// <summary>
    /// Reached only through an IClassSchemaEdit2 reference, separate from the public
    /// AlterInstanceCLSID.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void IClassSchemaEdit2.AlterInstanceCLSID([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID InstanceCLSID);

    /// <summary>
    /// Both the UID and the property set are passed as interface pointers, exactly as in the public
    /// overload.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void IClassSchemaEdit2.AlterClassExtensionCLSID([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID ClassExtensionCLSID, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet classExtensionProperties);

    /// <summary>
    /// Reached only through an IClassSchemaEdit2 reference, separate from the public
    /// AlterAliasName.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void IClassSchemaEdit2.AlterAliasName([In, MarshalAs(UnmanagedType.BStr)] string Name);

    /// <summary>
    /// Both names are passed as BSTRs, matching the public AlterFieldAliasName.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void IClassSchemaEdit2.AlterFieldAliasName([In, MarshalAs(UnmanagedType.BStr)] string FieldName, [In, MarshalAs(UnmanagedType.BStr)] string AliasName);

    /// <summary>
    /// Reached only through an IClassSchemaEdit2 reference, separate from the public
    /// AlterModelName.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void IClassSchemaEdit2.AlterModelName([In, MarshalAs(UnmanagedType.BStr)] string Name);

    /// <summary>
    /// Both names are passed as BSTRs, matching the public AlterFieldModelName.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void IClassSchemaEdit2.AlterFieldModelName([In, MarshalAs(UnmanagedType.BStr)] string FieldName, [In, MarshalAs(UnmanagedType.BStr)] string ModelName);

    /// <summary>
    /// The domain is passed as an interface pointer, matching the public AlterDomain.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void IClassSchemaEdit2.AlterDomain([In, MarshalAs(UnmanagedType.BStr)] string FieldName, [In, MarshalAs(UnmanagedType.Interface)] IDomain Domain);

    /// <summary>
    /// The value is marshaled as a VARIANT. A managed null becomes VT_EMPTY, and the boxed type
    /// decides which VARIANT type is sent.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void IClassSchemaEdit2.AlterDefaultValue([In, MarshalAs(UnmanagedType.BStr)] string FieldName, [In, MarshalAs(UnmanagedType.Struct)] object Value);

    /// <summary>Updates the value of property ClassExtensionProperties in the Geodatabase without changing the class extension UID, if an extension has been assigned to this object class.</summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void AlterClassExtensionProperties([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet classExtensionProperties);

    #endregion

    #region IObjectClassInfo2 Members

    /// <summary>Indicates if the specified class can have rows or features that bypass the Store method.</summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern bool CanBypassStoreMethod();

    /// <summary>
    /// Calls made through an IObjectClassInfo2 reference come here. The public CanBypassStoreMethod
    /// serves the other listed interfaces that declare it.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern bool IObjectClassInfo2.CanBypassStoreMethod();

    /// <summary>Indicates if edits must be performed within an edit session.</summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern bool CanBypassEditSession();

    #endregion

    #region IFeatureClass Members
    /// <summary>
    /// IFeatureClass repeats the table and object-class members, and this set answers only
    /// IFeatureClass references.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern int IFeatureClass.FindField([In, MarshalAs(UnmanagedType.BStr)] string Name);

    /// <summary>The set of fields associated with the class.</summary>
    extern IFields IFeatureClass.Fields {
      // Same fields as IObjectClass.Fields, but this is a separate entry point that is read
      // through an IFeatureClass reference.
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.Interface)]
      get;
    }

    /// <summary>The indexes associated with the class.</summary>
    extern IIndexes IFeatureClass.Indexes {
      // Same indexes as IObjectClass.Indexes, but this is a separate entry point that is read
      // through an IFeatureClass reference.
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.Interface)]
      get;
    }

    /// <summary>
    /// Reached only through an IFeatureClass reference; the public AddField never routes here.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void IFeatureClass.AddField([In, MarshalAs(UnmanagedType.Interface)] IField Field);

    /// <summary>
    /// Reached only through an IFeatureClass reference; the public DeleteField never routes here.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void IFeatureClass.DeleteField([In, MarshalAs(UnmanagedType.Interface)] IField Field);

    /// <summary>
    /// Reached only through an IFeatureClass reference; the public AddIndex never routes here.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void IFeatureClass.AddIndex([In, MarshalAs(UnmanagedType.Interface)] IIndex Index);

    /// <summary>
    /// Reached only through an IFeatureClass reference; the public DeleteIndex never routes here.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void IFeatureClass.DeleteIndex([In, MarshalAs(UnmanagedType.Interface)] IIndex Index);

    /// <summary>Indicates if the features have feature identifiers or OIDs.</summary>
    extern bool IFeatureClass.HasOID {
      // Separate from IObjectClass.HasOID; it is read through an IFeatureClass reference.
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
    }

    /// <summary>The name of the FID or OID field.</summary>
    extern string IFeatureClass.OIDFieldName {
      // Returned as a BSTR and converted to a managed string on return.
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
    }

    /// <summary>The UID of the registered COM object's class. This is the value specified on the class model or dataset.</summary>
    extern ESRI.ArcGIS.esriSystem.UID IFeatureClass.CLSID {
      // The UID comes back as a wrapped COM interface pointer.
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.Interface)]
      get;
    }

    /// <summary>The UID of the registered COM object's class extension. This value comes from the class extension.</summary>
    extern ESRI.ArcGIS.esriSystem.UID IFeatureClass.EXTCLSID {
      // The UID comes back as a wrapped COM interface pointer.
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.Interface)]
      get;
    }

    /// <summary>The object for the class extension associated with each object instance. Returns nothing if there is no associated extension.</summary>
    extern object IFeatureClass.Extension {
      // Returned as a bare IUnknown. The summary allows nothing to come back, so check for null
      // before casting.
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.IUnknown)]
      get;
    }

    /// <summary>The in-memory version of the ClassExtension property bag.</summary>
    extern ESRI.ArcGIS.esriSystem.IPropertySet IFeatureClass.ExtensionProperties {
      // The property set comes back as a COM interface pointer, reachable only through
      // IFeatureClass.
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.Interface)]
      get;
    }

    /// <summary>The unique ID of the object class.</summary>
    extern int IFeatureClass.ObjectClassID {
      // The ID is a 32-bit int, while OIDs elsewhere in this class are passed as long.
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
    }

    /// <summary>Returns the RelationshipClasses in which this class participates with the specified Role (Origin or Destination).</summary>
    extern IEnumRelationshipClass IFeatureClass.this[[In] esriRelRole Role] {
      // This parameterised property appears in C# as an indexer keyed by role, so it is read as
      // fc[role] on an IFeatureClass reference.
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.Interface)]
      get;
    }

    /// <summary>The alias name of the table.</summary>
    extern string IFeatureClass.AliasName {
      // Returned as a BSTR; the only way to read it in this class is through an IFeatureClass
      // reference.
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
    }

    /// <summary>Creates a new feature initialized with defaults for each field in the feature class.</summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern IFeature CreateFeature();

    /// <summary>Retrieves a feature based on the feature identifier (OBJECTID or FID).</summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern IFeature GetFeature([In] long OID);

    /// <summary>Returns the feature cursor associated with the given OIDs.</summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern IFeatureCursor GetFeatures([In, MarshalAs(UnmanagedType.Struct)] object fids, [In] bool Recycling);

    /// <summary>Creates a new feature buffer that can be used when inserting features into a feature cursor.</summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern IFeatureBuffer CreateFeatureBuffer();

    /// <summary>Returns the number of rows in the class that satisfies the given query filter.</summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern long FeatureCount([In, MarshalAs(UnmanagedType.Interface)] IQueryFilter QueryFilter);

    /// <summary>Returns a cursor based on a filter. If the filter is nil, all the features in the feature class will be returned.</summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    extern IFeatureCursor IFeatureClass.Search([In, MarshalAs(UnmanagedType.Interface)] IQueryFilter filter, [In] bool Recycling);

    /// <summary>
    /// Returns an IFeatureCursor where ITable.Update returns an ICursor. The filter and Recycling
    /// are passed through unchanged.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    extern IFeatureCursor IFeatureClass.Update([In, MarshalAs(UnmanagedType.Interface)] IQueryFilter filter, [In] bool Recycling);

    /// <summary>
    /// Returns an IFeatureCursor where ITable.Insert returns an ICursor; useBuffering is passed
    /// through unchanged.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    extern IFeatureCursor IFeatureClass.Insert([In] bool useBuffering);

    /// <summary>
    /// Same arguments as the public Select, but this member answers only calls made through an
    /// IFeatureClass reference.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    extern ISelectionSet IFeatureClass.Select([In, MarshalAs(UnmanagedType.Interface)] IQueryFilter QueryFilter, [In] esriSelectionType selType, [In] esriSelectionOption selOption, [In, MarshalAs(UnmanagedType.Interface)] IWorkspace selectionContainer);

    #endregion

    #region IFeatureClassWrite Members

    /// <summary>Writes a feature that will either update or insert based on the feature indentifier (OBJECTID or FID).</summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void WriteFeature([In, MarshalAs(UnmanagedType.Interface)] IFeature Feature);

    /// <summary>Writes a group of new features.</summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void WriteFeatures([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet features);

    /// <summary>Removes an existing feature from the table.</summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void RemoveFeature([In, MarshalAs(UnmanagedType.Interface)] IFeature Feature);

    /// <summary>Removes a group of features.</summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void RemoveFeatures([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet features);

    #endregion


    #region IFeatureClassManage Members

    /// <summary>Updates the stored geometry extent after every feature has been updated using the object model.</summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void UpdateExtent();
    #endregion

    #region IRasterCatalog Members

    /// <summary>Updates the SpatialReference of the raster catalog's shapefield.</summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void AlterRasterSpatialReference([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ISpatialReference SpatialReference);

    #endregion

      // IGeoDataset members, as callers in other parts implement them.
      extern ESRI.ArcGIS.Geometry.ISpatialReference IGeoDataset.SpatialReference { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
      extern ESRI.ArcGIS.Geometry.IEnvelope IGeoDataset.Extent { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

      // IDataset members, as the interface declares them.
      extern ESRI.ArcGIS.Geodatabase.esriDatasetType IDataset.Type { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

      // IDataset members, as the interface declares them.
      extern string IDataset.Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
      extern ESRI.ArcGIS.esriSystem.IName IDataset.FullName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
      // ITable members, as the interface declares them.
      extern ESRI.ArcGIS.Geodatabase.IFields ITable.Fields { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
      extern ESRI.ArcGIS.Geodatabase.IIndexes ITable.Indexes { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
      extern bool ITable.HasOID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
      extern string ITable.OIDFieldName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
      extern ESRI.ArcGIS.esriSystem.UID ITable.CLSID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
      extern ESRI.ArcGIS.esriSystem.UID ITable.EXTCLSID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
      extern object ITable.Extension { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
      extern ESRI.ArcGIS.esriSystem.IPropertySet ITable.ExtensionProperties { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
      public virtual extern string Category { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
      public virtual extern IWorkspace Workspace { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
      public virtual extern IFeatureDataset FeatureDataset { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
      public virtual extern string ShapeFieldName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
      public virtual extern esriGeometryType ShapeType { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
      extern string ESRI.ArcGIS.Geodatabase.IObjectClass.AliasName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
      extern IFields ESRI.ArcGIS.Geodatabase.IClass.Fields { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
      public virtual extern esriFeatureType FeatureType { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
      extern ESRI.ArcGIS.esriSystem.UID ESRI.ArcGIS.Geodatabase.IClass.CLSID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
      extern ESRI.ArcGIS.esriSystem.UID ESRI.ArcGIS.Geodatabase.IClass.EXTCLSID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
      extern object ESRI.ArcGIS.Geodatabase.IClass.Extension { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
      extern ESRI.ArcGIS.esriSystem.IPropertySet ESRI.ArcGIS.Geodatabase.IClass.ExtensionProperties { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
      extern bool ESRI.ArcGIS.Geodatabase.IClass.HasOID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
      extern ESRI.ArcGIS.Geodatabase.IIndexes ESRI.ArcGIS.Geodatabase.IClass.Indexes { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
      extern string ESRI.ArcGIS.Geodatabase.IClass.OIDFieldName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
      extern int ESRI.ArcGIS.Geodatabase.IObjectClass.ObjectClassID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      extern ESRI.ArcGIS.Geodatabase.IEnumRelationshipClass ESRI.ArcGIS.Geodatabase.IObjectClass.get_RelationshipClasses(ESRI.ArcGIS.Geodatabase.esriRelRole Role);

        extern string IModelInfo.ModelName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        public virtual extern IField AreaField { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        public virtual extern IField LengthField { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
      public virtual extern bool CanUndo { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
      public virtual extern bool CanEdit { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
      public virtual extern bool CanRedo { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
      public virtual extern int FeatureClassID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
  }
}
