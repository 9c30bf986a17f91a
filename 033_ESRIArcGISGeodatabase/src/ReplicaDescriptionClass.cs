/*
 * Wraps a COM coclass that describes a set of datasets for replica creation or data extraction,
 * and adds per-table settings addressed by integer index. Every member is an extern call that the
 * runtime forwards to the native object. The managed class declares no fields, so every value read
 * or written here lives in that object. The Init overloads and Init2 take an enumeration of names
 * plus an output target. The per-table accessors then read or change exclusion, privacy,
 * selection, definition query and rows type by Index. The IPersistStream members write that native
 * state to a COM stream and read it back.
 */
namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// ComImport with this Guid makes new ReplicaDescriptionClass() create the COM object
    /// registered under that CLSID rather than a managed object. FCanCreate records that the type
    /// library allows creation. ClassInterfaceType.None means no class interface is generated, so
    /// outside the class type, members are reached through the listed interfaces.
    /// </summary>
    [System.Runtime.InteropServices.ComImport, System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate), System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None), System.Runtime.InteropServices.Guid("1858B629-9870-49F1-AD2E-947C7CF5D47A")]
    public class ReplicaDescriptionClass : ESRI.ArcGIS.Geodatabase.ReplicaDescription, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.Geodatabase.IReplicaDescription, ESRI.ArcGIS.Geodatabase.IReplicaFilterDescription, ESRI.ArcGIS.Geodatabase.IReplicaFilterDescription2, ESRI.ArcGIS.Geodatabase.IReplicaDescription2, ESRI.ArcGIS.Geodatabase.IReplicaDescription3, ESRI.ArcGIS.Geodatabase.IReplicaDescription4, ESRI.ArcGIS.Geodatabase.IXMLReplicaDescription, ESRI.ArcGIS.Geodatabase.IReplicaFilterDescriptionEdit, ESRI.ArcGIS.Geodatabase.IReplicaDescriptionExtensionManager, ESRI.ArcGIS.esriSystem.IDocumentVersionSupportGEN
    {
        /// <summary>
        /// Returns the CLSID of the native object through the out parameter. As with every extern
        /// member here, a failing HRESULT from the native call reaches the caller as an exception,
        /// not a return code. Being public virtual, it serves calls made on the class type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out System.Guid pClassID);

        /// <summary>
        /// IPersistStream also declares GetClassID, so this explicit implementation runs only when
        /// the call is made through an IPersistStream reference. Both versions forward to the same
        /// native object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.esriSystem.IPersistStream.GetClassID(out System.Guid pClassID);
        
        /// <summary>
        /// Under the COM IPersistStream contract this reports whether the state changed since the
        /// last Save that cleared the dirty flag. The status travels in the HRESULT rather than in
        /// a return value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        
        /// <summary>
        /// Restores the description from a stream that Save wrote, reading from the stream's
        /// current seek position as IPersistStream specifies. The stream is passed in as a COM
        /// interface pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Load([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);
        
        /// <summary>
        /// Writes the native state to the stream at its current seek position. fClearDirty is a COM
        /// BOOL carried as int: any nonzero value, such as 1, asks the object to clear its dirty
        /// flag, and 0 leaves the flag as it was.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Save([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [System.Runtime.InteropServices.In] int fClearDirty);
        
        /// <summary>
        /// Returns in pcbSize an upper bound on the number of bytes Save would write, as an
        /// unsigned 64-bit count inside the _ULARGE_INTEGER struct. A caller can use it to size a
        /// memory stream before saving.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
        
        /// <summary>
        /// Seeds the description from an enumeration of dataset names and an output workspace name,
        /// with ReuseSchema and deType passed through unchanged. IReplicaDescription2, 3 and 4 each
        /// declare the same four-argument Init below as explicit implementations. Which declaration
        /// runs therefore depends on the static type of the reference used for the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Init([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IEnumName enumNames, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspaceName OutputWSName, [System.Runtime.InteropServices.In] bool ReuseSchema, [System.Runtime.InteropServices.In] ESRI.ArcGIS.Geodatabase.esriDataExtractionType deType);
        
        /// <summary>
        /// Reads the exclusion flag of the table at Index. C# offers no indexed-property syntax on
        /// a class, so these SpecialName accessors are called by their get_/set_ names. Any range
        /// check on Index is left to the native object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern bool get_TableExcluded([System.Runtime.InteropServices.In] int Index);
        
        /// <summary>
        /// Pairs with get_TableExcluded: both hand Index to the native object unchanged, so the
        /// same Index must be given to both to address one entry.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern void set_TableExcluded([System.Runtime.InteropServices.In] int Index, [System.Runtime.InteropServices.In] bool exclude);
        
        /// <summary>
        /// Looks up a dataset by its IName and returns the int the native object computes. Nothing
        /// on the managed side checks that value before it reaches the caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int FindTable([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IName DatasetName);
        
        /// <summary>
        /// Passes a further enumeration of dataset names to the native object as a COM interface
        /// pointer. This class neither iterates nor stores it itself.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AddDatasetNames([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IEnumName DatasetNames);
        
        /// <summary>
        /// Reads the private flag of the table at Index, marshaled as a COM boolean.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern bool get_IsPrivateTable([System.Runtime.InteropServices.In] int Index);
        
        /// <summary>
        /// Writes the flag that get_IsPrivateTable returns for the same Index.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern void set_IsPrivateTable([System.Runtime.InteropServices.In] int Index, [System.Runtime.InteropServices.In] bool IsPrivate);
        
        /// <summary>
        /// Its setter, set_TableUsesSelection, is declared further down with a second parameter
        /// named A_2. With get_TableSelection and set_TableSelection it makes up the selection
        /// settings for one Index.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern bool get_TableUsesSelection([System.Runtime.InteropServices.In] int Index);
        
        /// <summary>
        /// Its setter, set_TableUsesDefQuery, is declared further down. get_TableDefQuery and
        /// set_TableDefQuery hold the query text for the same Index.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern bool get_TableUsesDefQuery([System.Runtime.InteropServices.In] int Index);
        
        /// <summary>
        /// Returns the ISelectionSet that the native object holds for the table at Index, marshaled
        /// as a COM interface reference. set_TableSelection below replaces it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geodatabase.ISelectionSet get_TableSelection([System.Runtime.InteropServices.In] int Index);
        
        /// <summary>
        /// Returns the definition query for Index. The BSTR is converted to a .NET string, and a
        /// null BSTR arrives as null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_TableDefQuery([System.Runtime.InteropServices.In] int Index);
        
        /// <summary>
        /// Reads the esriRowsType value for Index; set_RowsType further down writes it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern ESRI.ArcGIS.Geodatabase.esriRowsType get_RowsType([System.Runtime.InteropServices.In] int Index);
        
        /// <summary>
        /// Explicit, read-only property of IReplicaFilterDescription2, so it can only be reached by
        /// casting to that interface. It returns the IGeometry held by the native object, and this
        /// class declares no setter for it.
        /// </summary>
        extern ESRI.ArcGIS.Geometry.IGeometry ESRI.ArcGIS.Geodatabase.IReplicaFilterDescription2.Geometry
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Also read-only and reachable only through IReplicaFilterDescription2. It returns the
        /// esriSpatialRelEnum value stored beside Geometry.
        /// </summary>
        extern ESRI.ArcGIS.Geodatabase.esriSpatialRelEnum ESRI.ArcGIS.Geodatabase.IReplicaFilterDescription2.SpatialRelation
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Indexer of IReplicaFilterDescription2 returning a bool per Index. Because it is
        /// explicit, it is called as ((IReplicaFilterDescription2)obj)[i], never on the class type
        /// directly.
        /// </summary>
        extern bool ESRI.ArcGIS.Geodatabase.IReplicaFilterDescription2.this[[System.Runtime.InteropServices.In] int Index]
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Returns an IFIDSet for the table at Index. It sits beside get_TableSelection, which
        /// returns an ISelectionSet for the same Index.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geodatabase.IFIDSet get_TableSelectionIDs([System.Runtime.InteropServices.In] int Index);

        /// <summary>
        /// Same parameters as the public Init, but bound to IReplicaDescription2, so a call through
        /// that interface lands here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geodatabase.IReplicaDescription2.Init([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IEnumName enumNames, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspaceName OutputWSName, [System.Runtime.InteropServices.In] bool ReuseSchema, [System.Runtime.InteropServices.In] ESRI.ArcGIS.Geodatabase.esriDataExtractionType deType);
        
        /// <summary>
        /// Returns the names held by the native object as an IEnumName. IReplicaDescription3 and 4
        /// declare the same property below.
        /// </summary>
        extern ESRI.ArcGIS.esriSystem.IEnumName ESRI.ArcGIS.Geodatabase.IReplicaDescription2.DatasetNames
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Read through IReplicaDescription2 only. The indexer that follows takes an Index and
        /// returns an IName, and any bound on that Index is enforced by the native object.
        /// </summary>
        extern int ESRI.ArcGIS.Geodatabase.IReplicaDescription2.TableNameCount
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Returns the IName at Index through the IReplicaDescription2 indexer.
        /// </summary>
        extern ESRI.ArcGIS.esriSystem.IName ESRI.ArcGIS.Geodatabase.IReplicaDescription2.this[[System.Runtime.InteropServices.In] int Index]
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Read-write property. The setter marks its value [In], so the value flows only toward the
        /// native object.
        /// </summary>
        extern ESRI.ArcGIS.Geodatabase.esriReplicaModelType ESRI.ArcGIS.Geodatabase.IReplicaDescription2.ReplicaModelType
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In]
            set;
        }
        
        /// <summary>
        /// Explicit IReplicaDescription2 form of FindTable; a call on the class type reaches the
        /// public version above instead.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern int ESRI.ArcGIS.Geodatabase.IReplicaDescription2.FindTable([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IName DatasetName);
        
        /// <summary>
        /// Explicit IReplicaDescription2 form of AddDatasetNames with the same single enumeration
        /// argument.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geodatabase.IReplicaDescription2.AddDatasetNames([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IEnumName DatasetNames);
        
        /// <summary>
        /// Looks up a table by name, database, owner and dataset type instead of by IName, with the
        /// three strings marshaled as BSTRs. IReplicaDescription4 redeclares it explicitly below.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int FindTable2([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string database, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Owner, [System.Runtime.InteropServices.In] ESRI.ArcGIS.Geodatabase.esriDatasetType Type);
        
        /// <summary>
        /// Returns the IRelationshipClassInfo that the native object finds for the name, database
        /// and owner strings. These are the same keys FindTable2 uses, without the dataset type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geodatabase.IRelationshipClassInfo FindRelationshipClassInfoByName([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string database, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Owner);
        
        /// <summary>
        /// Same lookup as FindRelationshipClassInfoByName, but keyed by an IRelationshipClassName
        /// reference.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geodatabase.IRelationshipClassInfo FindRelationshipClassInfo([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRelationshipClassName RCName);

        /// <summary>
        /// Explicit IReplicaDescription3 form of Init, with the same four arguments as the public
        /// one.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geodatabase.IReplicaDescription3.Init([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IEnumName enumNames, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspaceName OutputWSName, [System.Runtime.InteropServices.In] bool ReuseSchema, [System.Runtime.InteropServices.In] ESRI.ArcGIS.Geodatabase.esriDataExtractionType deType);
        
        /// <summary>
        /// IReplicaDescription3 copy of DatasetNames, forwarded through that interface.
        /// </summary>
        extern ESRI.ArcGIS.esriSystem.IEnumName ESRI.ArcGIS.Geodatabase.IReplicaDescription3.DatasetNames
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// IReplicaDescription3 copy of TableNameCount; the indexer below is its companion.
        /// </summary>
        extern int ESRI.ArcGIS.Geodatabase.IReplicaDescription3.TableNameCount
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Returns the IName at Index when the call is made through IReplicaDescription3.
        /// </summary>
        extern ESRI.ArcGIS.esriSystem.IName ESRI.ArcGIS.Geodatabase.IReplicaDescription3.this[[System.Runtime.InteropServices.In] int Index]
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// IReplicaDescription3 copy of the read-write ReplicaModelType property.
        /// </summary>
        extern ESRI.ArcGIS.Geodatabase.esriReplicaModelType ESRI.ArcGIS.Geodatabase.IReplicaDescription3.ReplicaModelType
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In]
            set;
        }
        
        /// <summary>
        /// Explicit IReplicaDescription3 form of FindTable.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern int ESRI.ArcGIS.Geodatabase.IReplicaDescription3.FindTable([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IName DatasetName);
        
        /// <summary>
        /// Explicit IReplicaDescription3 form of AddDatasetNames.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geodatabase.IReplicaDescription3.AddDatasetNames([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IEnumName DatasetNames);
        
        /// <summary>
        /// Read-only bool; this class declares no setter for it through either IReplicaDescription3
        /// or IReplicaDescription4.
        /// </summary>
        extern bool ESRI.ArcGIS.Geodatabase.IReplicaDescription3.FetchRelatedObjects
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Enumeration of IRelationshipClassInfo entries. FindRelationshipClassInfo and
        /// FindRelationshipClassInfoByName each return a single value of that same type.
        /// </summary>
        extern ESRI.ArcGIS.Geodatabase.IEnumRelationshipClassInfo ESRI.ArcGIS.Geodatabase.IReplicaDescription3.RelationshipClassesInfo
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Explicit IReplicaDescription4 form of Init, the fourth declaration of this signature in
        /// the class.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geodatabase.IReplicaDescription4.Init([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IEnumName enumNames, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspaceName OutputWSName, [System.Runtime.InteropServices.In] bool ReuseSchema, [System.Runtime.InteropServices.In] ESRI.ArcGIS.Geodatabase.esriDataExtractionType deType);
        
        /// <summary>
        /// IReplicaDescription4 copy of DatasetNames.
        /// </summary>
        extern ESRI.ArcGIS.esriSystem.IEnumName ESRI.ArcGIS.Geodatabase.IReplicaDescription4.DatasetNames
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// IReplicaDescription4 copy of TableNameCount.
        /// </summary>
        extern int ESRI.ArcGIS.Geodatabase.IReplicaDescription4.TableNameCount
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Returns the IName at Index when the call is made through IReplicaDescription4.
        /// </summary>
        extern ESRI.ArcGIS.esriSystem.IName ESRI.ArcGIS.Geodatabase.IReplicaDescription4.this[[System.Runtime.InteropServices.In] int Index]
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// IReplicaDescription4 copy of ReplicaModelType; both accessors forward to the native
        /// object.
        /// </summary>
        extern ESRI.ArcGIS.Geodatabase.esriReplicaModelType ESRI.ArcGIS.Geodatabase.IReplicaDescription4.ReplicaModelType
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In]
            set;
        }
        
        /// <summary>
        /// Explicit IReplicaDescription4 form of FindTable.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern int ESRI.ArcGIS.Geodatabase.IReplicaDescription4.FindTable([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IName DatasetName);
        
        /// <summary>
        /// Explicit IReplicaDescription4 form of AddDatasetNames.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geodatabase.IReplicaDescription4.AddDatasetNames([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IEnumName DatasetNames);
        
        /// <summary>
        /// IReplicaDescription4 copy of the read-only FetchRelatedObjects flag.
        /// </summary>
        extern bool ESRI.ArcGIS.Geodatabase.IReplicaDescription4.FetchRelatedObjects
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Explicit IReplicaDescription4 form of FindTable2; the public FindTable2 above handles
        /// calls on the class type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern int ESRI.ArcGIS.Geodatabase.IReplicaDescription4.FindTable2([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string database, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Owner, [System.Runtime.InteropServices.In] ESRI.ArcGIS.Geodatabase.esriDatasetType Type);
        
        /// <summary>
        /// Explicit IReplicaDescription4 form of FindRelationshipClassInfoByName.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern ESRI.ArcGIS.Geodatabase.IRelationshipClassInfo ESRI.ArcGIS.Geodatabase.IReplicaDescription4.FindRelationshipClassInfoByName([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string database, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Owner);
        
        /// <summary>
        /// Explicit IReplicaDescription4 form of FindRelationshipClassInfo.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern ESRI.ArcGIS.Geodatabase.IRelationshipClassInfo ESRI.ArcGIS.Geodatabase.IReplicaDescription4.FindRelationshipClassInfo([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRelationshipClassName RCName);
        
        /// <summary>
        /// IReplicaDescription4 copy of RelationshipClassesInfo.
        /// </summary>
        extern ESRI.ArcGIS.Geodatabase.IEnumRelationshipClassInfo ESRI.ArcGIS.Geodatabase.IReplicaDescription4.RelationshipClassesInfo
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Among the interfaces here, only IReplicaDescription4 declares AccessType, a read-write
        /// esriReplicaAccessType property.
        /// </summary>
        extern ESRI.ArcGIS.Geodatabase.esriReplicaAccessType ESRI.ArcGIS.Geodatabase.IReplicaDescription4.AccessType
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In]
            set;
        }
        
        /// <summary>
        /// Takes an enumeration of names and a string named OutputXMLFile where Init takes an
        /// IWorkspaceName. BinaryGeometry and Compressed are plain bools, and the path is marshaled
        /// as a BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Init2([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IEnumName enumNames, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string OutputXMLFile, [System.Runtime.InteropServices.In] bool BinaryGeometry, [System.Runtime.InteropServices.In] bool Compressed, [System.Runtime.InteropServices.In] ESRI.ArcGIS.Geodatabase.esriDataExtractionType deType);
        
        /// <summary>
        /// Takes Index and a bool named A_2, matching get_TableUsesSelection for the same Index.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern void set_TableUsesSelection([System.Runtime.InteropServices.In] int Index, [System.Runtime.InteropServices.In] bool A_2);
        
        /// <summary>
        /// Takes Index and a bool named A_2, matching get_TableUsesDefQuery for the same Index.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern void set_TableUsesDefQuery([System.Runtime.InteropServices.In] int Index, [System.Runtime.InteropServices.In] bool A_2);
        
        /// <summary>
        /// Takes Index and an ISelectionSet named A_2, passed as a COM interface pointer.
        /// get_TableSelection returns the set for the same Index.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern void set_TableSelection([System.Runtime.InteropServices.In] int Index, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.ISelectionSet A_2);
        
        /// <summary>
        /// Takes Index and a string named A_2, marshaled as a BSTR. get_TableDefQuery reads the
        /// query back for the same Index.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern void set_TableDefQuery([System.Runtime.InteropServices.In] int Index, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string A_2);
        
        /// <summary>
        /// Takes Index and an esriRowsType named A_2, mirroring get_RowsType.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern void set_RowsType([System.Runtime.InteropServices.In] int Index, [System.Runtime.InteropServices.In] ESRI.ArcGIS.Geodatabase.esriRowsType A_2);
        
        /// <summary>
        /// Takes a UID and returns the int the native object computes. RegisterExtension and
        /// UnRegisterExtension below change the same extension set.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int FindExtension([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID pGUID);
        
        /// <summary>
        /// Registers an IReplicaDescriptionExtension with the native object, passed as a COM
        /// interface pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RegisterExtension([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IReplicaDescriptionExtension rdExtension);
        
        /// <summary>
        /// Removes an extension, keyed by the same kind of UID that FindExtension takes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void UnRegisterExtension([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID pGUID);
        
        /// <summary>
        /// Part of IDocumentVersionSupportGEN: takes an elteLixVersion value and returns the bool
        /// the native object decides.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsSupportedAtVersion([System.Runtime.InteropServices.In] ESRI.ArcGIS.esriSystem.elteLixVersion docVersion);
        
        /// <summary>
        /// Returns an object marshaled from a COM VARIANT (UnmanagedType.Struct), so the caller
        /// gets whatever type the variant holds and has to cast it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object ConvertToSupportedObject([System.Runtime.InteropServices.In] ESRI.ArcGIS.esriSystem.elteLixVersion docVersion);
    }
}
