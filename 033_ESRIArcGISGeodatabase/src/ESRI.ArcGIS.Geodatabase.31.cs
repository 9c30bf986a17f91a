/*
 * Declares two managed wrapper classes for COM coclasses. One describes a relationship-query table
 * by name, and the other is its selection set; neither holds managed logic or fields. Every member
 * is extern and marked InternalCall, so each call goes through the runtime to the COM object
 * created from the class's Guid attribute. Strings cross as BSTRs and interfaces cross as COM
 * interface pointers. The name class takes join settings through IRelQueryTableName2 properties,
 * saves and restores them through IPersistStream, and hands back an opened object from Open. Many
 * members are explicit interface implementations, so the member a caller reaches depends on the
 * interface type of the reference it holds.
 */
namespace ESRI.ArcGIS.Geodatabase
{


    ///<summary>A coclass that uniquely identifies a theoretical (incomplete with no dataset) <see cref="T:ESRI.ArcGIS.Geodatabase.RelQueryTableName">RelQueryTableName</see>.</summary>
    /// <remarks>To create a new instance of this coclass use the <c>RelQueryTableNameClass</c> class to get the default interface <see cref="T:ESRI.ArcGIS.Geodatabase.IRelQueryTableName">IRelQueryTableName</see>. This coclass implements the interfaces <see cref="T:ESRI.ArcGIS.Geodatabase.IRelQueryTableName2">IRelQueryTableName2</see>, <see cref="T:ESRI.ArcGIS.esriSystem.IPersistStream">IPersistStream</see>, <see cref="T:ESRI.ArcGIS.esriSystem.IPersist">IPersist</see>, <see cref="T:ESRI.ArcGIS.Geodatabase.IDatasetName">IDatasetName</see>, <see cref="T:ESRI.ArcGIS.esriSystem.IName">IName</see>.</remarks>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("DAB3EE10-0F92-455D-8AA2-3D4ADE5B2F7D")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class RelQueryTableNameClass : ESRI.ArcGIS.Geodatabase.RelQueryTableName, ESRI.ArcGIS.Geodatabase.IRelQueryTableName, ESRI.ArcGIS.Geodatabase.IRelQueryTableName2, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IName, ESRI.ArcGIS.Geodatabase.IDatasetName, ESRI.ArcGIS.esriSystem.IPersistStream
    {
        /// <summary>
        /// Explicit IName.NameString, reachable only through an IName reference. Both accessors are
        /// InternalCall, so reads and writes go to the COM object and nothing is stored in the
        /// managed wrapper.
        /// </summary>
        extern string ESRI.ArcGIS.esriSystem.IName.NameString { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// Public setter method that sits alongside the explicit NameString property; SpecialName
        /// flags it as an accessor-style name. In marks the BSTR as flowing only into the COM
        /// object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern void set_NameString([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string NameString);

        /// <summary>
        /// The returned BSTR is converted into a new managed string, so the caller's value does not
        /// depend on the native buffer after the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_NameString();

        /// <summary>
        /// The opened object comes back marshaled as IUnknown, so its static type is object.
        /// Callers must cast it to the interface they need; that cast queries the COM object and
        /// throws InvalidCastException if the interface is not supported.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
        public virtual extern object Open();

        /// <summary>
        /// This and the following IRelQueryTableName2 properties are explicit, so they are visible
        /// only through an IRelQueryTableName2 reference, not on RelQueryTableNameClass itself.
        /// RelationshipClassName is typed as a general IName and crosses as a COM interface
        /// pointer.
        /// </summary>
        extern ESRI.ArcGIS.esriSystem.IName ESRI.ArcGIS.Geodatabase.IRelQueryTableName2.RelationshipClassName
        {
            // A null interface pointer from the COM side comes back as null; otherwise the caller
            // gets a runtime callable wrapper around the returned object.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            // The setter's parameter is In-only, so the reference is passed to the COM object and
            // nothing is written back into the caller's variable.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// ForwardDirection has no MarshalAs, so on this COM interface path the bool crosses as a
        /// VARIANT_BOOL by default.
        /// </summary>
        extern bool ESRI.ArcGIS.Geodatabase.IRelQueryTableName2.ForwardDirection
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// SrcQueryFilter uses the same In-only interface-pointer marshaling as
        /// RelationshipClassName for its setter and the same wrapped return for its getter.
        /// </summary>
        extern ESRI.ArcGIS.Geodatabase.IQueryFilter ESRI.ArcGIS.Geodatabase.IRelQueryTableName2.SrcQueryFilter
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// SrcSelectionSet is typed as ISelectionSet, so an instance of
        /// RelQueryTableSelectionSetClass below can be assigned here, since that class implements
        /// ISelectionSet.
        /// </summary>
        extern ESRI.ArcGIS.Geodatabase.ISelectionSet ESRI.ArcGIS.Geodatabase.IRelQueryTableName2.SrcSelectionSet
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// TargetColumns is a single string in both directions. It is marshaled as a BSTR going in
        /// and converted back to a managed string coming out.
        /// </summary>
        extern string ESRI.ArcGIS.Geodatabase.IRelQueryTableName2.TargetColumns
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// DoNotPushJoinToDB, like ForwardDirection and LeftOuterJoin, is a plain bool that crosses
        /// as a VARIANT_BOOL; each getter and setter carries its own InternalCall attribute.
        /// </summary>
        extern bool ESRI.ArcGIS.Geodatabase.IRelQueryTableName2.DoNotPushJoinToDB
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// LeftOuterJoin is explicit like its siblings, so setting it requires casting to
        /// IRelQueryTableName2 first.
        /// </summary>
        extern bool ESRI.ArcGIS.Geodatabase.IRelQueryTableName2.LeftOuterJoin
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// This public GetClassID serves IPersist, whose member is not implemented explicitly. The
        /// out Guid is filled with the class identifier that the COM object reports.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out System.Guid pClassID);

        /// <summary>
        /// Explicit IPersistStream.GetClassID, separate from the public one: a call through an
        /// IPersistStream reference binds here, and one through an IPersist reference binds above.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.esriSystem.IPersistStream.GetClassID(out System.Guid pClassID);

        /// <summary>
        /// Declared void. As with every InternalCall member here, a failing HRESULT from the COM
        /// call is raised as an exception rather than returned.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();

        /// <summary>
        /// Restores state from pstm. IPersistStream reads from the stream's current position, so
        /// the stream must be positioned where an earlier Save of this type began writing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Load([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);

        /// <summary>
        /// fClearDirty is an int used as a COM BOOL. A nonzero value such as 1 asks the object to
        /// clear its dirty flag after writing, while 0 leaves the flag as it was.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Save([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [System.Runtime.InteropServices.In()] int fClearDirty);

        /// <summary>
        /// Reports through _ULARGE_INTEGER the maximum number of bytes Save would write, so a
        /// caller can size a stream before saving into it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);

        // IDatasetName members, as callers in other parts implement them.
        extern string IDatasetName.Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] set; }
        /// <summary>
        /// Type is get-only, so the dataset type cannot be assigned through IDatasetName.
        /// </summary>
        extern ESRI.ArcGIS.Geodatabase.esriDatasetType IDatasetName.Type { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Category is a read-write BSTR, marshaled the same way as Name above.
        /// </summary>
        extern string IDatasetName.Category { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] set; }
        /// <summary>
        /// WorkspaceName takes and returns an IWorkspaceName interface pointer, In-only on the
        /// setter.
        /// </summary>
        extern ESRI.ArcGIS.Geodatabase.IWorkspaceName IDatasetName.WorkspaceName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] set; }
        /// <summary>
        /// SubsetNames is get-only and returns an enumerator over dataset names as an interface
        /// pointer.
        /// </summary>
        extern ESRI.ArcGIS.Geodatabase.IEnumDatasetName IDatasetName.SubsetNames { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
    }

    ///<summary>A coclass that uniquely identifies a <see cref="T:ESRI.ArcGIS.Geodatabase.RelQueryTableSelectionSet">RelQueryTableSelectionSet</see>.</summary>
    /// <remarks>To create a new instance of this coclass use the <c>RelQueryTableSelectionSetClass</c> class to get the default interface <see cref="T:ESRI.ArcGIS.Geodatabase.IRelQueryTableSelectionSet">IRelQueryTableSelectionSet</see>. This coclass implements the interfaces <see cref="T:ESRI.ArcGIS.Geodatabase.ISelectionSet2">ISelectionSet2</see>, <see cref="T:ESRI.ArcGIS.Geodatabase.ISelectionSet">ISelectionSet</see>.</remarks>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("6FC04EAF-F7B8-432F-B87C-C9D9B17E79BF")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class RelQueryTableSelectionSetClass : ESRI.ArcGIS.Geodatabase.RelQueryTableSelectionSet, ESRI.ArcGIS.Geodatabase.ISelectionSet2, ESRI.ArcGIS.Geodatabase.IRelQueryTableSelectionSet, ESRI.ArcGIS.Geodatabase.ISelectionSet
    {
        /// <summary>
        /// The public methods from here through RemoveList serve any selection-interface member
        /// with a matching signature that is not implemented explicitly. The explicit
        /// ISelectionSet2 versions further down bind separately, but all of them reach the same COM
        /// object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void MakePermanent();

        /// <summary>
        /// The OID is a C# long, so a 64-bit value is passed by value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Add([System.Runtime.InteropServices.In()] long OID);

        /// <summary>
        /// The ref long passes a pointer to one long, so a list is supplied by passing the first
        /// element of an array. For example, AddList(3, ref ids[0]) hands over a pointer to ids[0],
        /// and Count 3 says how many values follow it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AddList([System.Runtime.InteropServices.In()] long Count, [System.Runtime.InteropServices.In()] ref long OIDList);

        /// <summary>
        /// The combined set is returned through the out resultSet, not as a return value; setOp
        /// chooses how this set and otherSet are merged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Combine([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.ISelectionSet otherSet, [System.Runtime.InteropServices.In()] ESRI.ArcGIS.Geodatabase.esriSetOperation setOp, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcGIS.Geodatabase.ISelectionSet resultSet);

        /// <summary>
        /// The cursor is returned through the out parameter. In ArcObjects a recycling cursor
        /// reuses one row object per fetch, so rows read with Recycling true must not be kept
        /// across fetches.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Search([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IQueryFilter QueryFilter, [System.Runtime.InteropServices.In()] bool Recycling, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcGIS.Geodatabase.ICursor Cursor);

        /// <summary>
        /// Unlike Combine, Select returns the new ISelectionSet directly. It is built from
        /// QueryFilter, the selection type and option, and the workspace given as
        /// selectionContainer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geodatabase.ISelectionSet Select([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IQueryFilter QueryFilter, [System.Runtime.InteropServices.In()] ESRI.ArcGIS.Geodatabase.esriSelectionType selType, [System.Runtime.InteropServices.In()] ESRI.ArcGIS.Geodatabase.esriSelectionOption selOption, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace selectionContainer);

        /// <summary>
        /// Refresh takes no arguments and returns nothing; any effect is visible only through later
        /// reads of the set.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Refresh();

        /// <summary>
        /// RemoveList uses the same pointer-and-count convention as AddList, so Count must not
        /// exceed the number of longs available from the passed element onward.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RemoveList([System.Runtime.InteropServices.In()] long Count, [System.Runtime.InteropServices.In()] ref long OIDList);

        /// <summary>
        /// FullName has only a getter, so assigning it through ISelectionSet2 does not compile.
        /// </summary>
        extern ESRI.ArcGIS.esriSystem.IName ESRI.ArcGIS.Geodatabase.ISelectionSet2.FullName
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Target is read-only here and is returned as an ITable interface pointer.
        /// </summary>
        extern ESRI.ArcGIS.Geodatabase.ITable ESRI.ArcGIS.Geodatabase.ISelectionSet2.Target
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Explicit duplicate of the public MakePermanent, reached only through an ISelectionSet2
        /// reference.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geodatabase.ISelectionSet2.MakePermanent();

        /// <summary>
        /// ISelectionSet2.Count is declared long, while the ISelectionSet.Count further down is
        /// declared int. Which one a caller reads depends on the interface type of the reference it
        /// holds.
        /// </summary>
        extern long ESRI.ArcGIS.Geodatabase.ISelectionSet2.Count
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Explicit ISelectionSet2 counterpart of the public Add, with the same 64-bit OID.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geodatabase.ISelectionSet2.Add([System.Runtime.InteropServices.In()] long OID);

        /// <summary>
        /// Same pointer-and-count convention as the public AddList, bound only for ISelectionSet2
        /// callers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geodatabase.ISelectionSet2.AddList([System.Runtime.InteropServices.In()] long Count, [System.Runtime.InteropServices.In()] ref long OIDList);

        /// <summary>
        /// Explicit Combine with the same out resultSet contract as the public method.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geodatabase.ISelectionSet2.Combine([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.ISelectionSet otherSet, [System.Runtime.InteropServices.In()] ESRI.ArcGIS.Geodatabase.esriSetOperation setOp, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcGIS.Geodatabase.ISelectionSet resultSet);

        /// <summary>
        /// Explicit Search; the Recycling rule from the public Search applies here as well.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geodatabase.ISelectionSet2.Search([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IQueryFilter QueryFilter, [System.Runtime.InteropServices.In()] bool Recycling, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcGIS.Geodatabase.ICursor Cursor);

        /// <summary>
        /// Explicit Select returning the new set directly, with the same four inputs as the public
        /// version.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern ESRI.ArcGIS.Geodatabase.ISelectionSet ESRI.ArcGIS.Geodatabase.ISelectionSet2.Select([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IQueryFilter QueryFilter, [System.Runtime.InteropServices.In()] ESRI.ArcGIS.Geodatabase.esriSelectionType selType, [System.Runtime.InteropServices.In()] ESRI.ArcGIS.Geodatabase.esriSelectionOption selOption, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace selectionContainer);

        /// <summary>
        /// Explicit Refresh, bound only through ISelectionSet2.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geodatabase.ISelectionSet2.Refresh();

        /// <summary>
        /// Get-only enumerator of the selected object IDs, returned as an IEnumIDs interface
        /// pointer.
        /// </summary>
        extern ESRI.ArcGIS.Geodatabase.IEnumIDs ESRI.ArcGIS.Geodatabase.ISelectionSet2.IDs
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Explicit RemoveList with the same Count-and-first-element convention as AddList.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geodatabase.ISelectionSet2.RemoveList([System.Runtime.InteropServices.In()] long Count, [System.Runtime.InteropServices.In()] ref long OIDList);

        /// <summary>
        /// Public Update returns an ICursor through the out parameter, like Search, and takes the
        /// same QueryFilter and Recycling inputs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Update([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IQueryFilter QueryFilter, [System.Runtime.InteropServices.In()] bool Recycling, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcGIS.Geodatabase.ICursor Cursor);

        /// <summary>
        /// ISelectionSet.Count is read-only and declared int, separate from the long
        /// ISelectionSet2.Count above.
        /// </summary>
        extern int ESRI.ArcGIS.Geodatabase.ISelectionSet.Count { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Returns the IDs enumerator for callers holding an ISelectionSet reference; its getter
        /// carries the same InternalCall attribute as every other member.
        /// </summary>
        extern ESRI.ArcGIS.Geodatabase.IEnumIDs ESRI.ArcGIS.Geodatabase.ISelectionSet.IDs { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        /// <summary>
        /// Target through ISelectionSet is get-only, with no setter declared.
        /// </summary>
        extern ESRI.ArcGIS.Geodatabase.ITable ESRI.ArcGIS.Geodatabase.ISelectionSet.Target { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
    }
}
