/*
 * Wraps a native selection set that holds object IDs, accepts global ID strings and can be
 * combined, searched, selected from and opened for update with cursors. Most operations are
 * declared three times: as public members on the class, and as explicit implementations for
 * ISelectionSet2 and for ISelectionSet3, each a separate native call; ISelectionSet's Count, IDs
 * and Target come last. Search, Update and Select take an IQueryFilter, and the Recycling flag
 * crosses as a VARIANT_BOOL. Combine hands a new ISelectionSet back through an out parameter,
 * while Select returns one as the value that maps to the IDL _retval. The interface a caller casts
 * to decides which declaration runs and, for Count, whether the result is int or long.
 */
namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// Unlike the converter and shields wrappers, no TypeLibType FCanCreate flag is declared here.
    /// Both Select and Combine produce further ISelectionSet instances from an existing set.
    /// </summary>
    [System.Runtime.InteropServices.Guid("AF10D718-A61B-11D4-A64C-0008C711C8C1")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class SelectionSetClass : SelectionSet, ISelectionSet, ISelectionSet2, ISelectionSet3
    {

        #region Class Members


        /// <summary>
        /// Public call with no arguments and no result. A failing HRESULT from this or any other
        /// member surfaces as an exception, since none of the signatures preserve the HRESULT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void MakePermanent();

        /// <summary>
        /// OID is a 64-bit C# long. The same Add is declared again explicitly for ISelectionSet2
        /// and ISelectionSet3 with the same parameter type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Add([System.Runtime.InteropServices.InAttribute()] long OID);

        /// <summary>
        /// Only a pointer to one long crosses, so a list is passed as a ref to the first element of
        /// a contiguous array, with Count giving the number of entries. Example: for long[] ids =
        /// {5, 9, 12}, call AddList(3, ref ids[0]).
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AddList([System.Runtime.InteropServices.InAttribute()] long Count, [System.Runtime.InteropServices.InAttribute()] ref long OIDList);

        // HRESULT _stdcall Combine(ISelectionSet* otherSet, esriSetOperation setOp, ISelectionSet** resultSet);
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Combine([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ISelectionSet otherSet, [System.Runtime.InteropServices.InAttribute()] ESRI.ArcGIS.Geodatabase.esriSetOperation setOp, [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ISelectionSet resultSet);

        // HRESULT _stdcall Search(IQueryFilter* QueryFilter, VARIANT_BOOL Recycling, ICursor** Cursor);
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Search([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IQueryFilter QueryFilter, [System.Runtime.InteropServices.InAttribute()] bool Recycling, [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ICursor Cursor);

        // HRESULT _stdcall Select(IQueryFilter* QueryFilter, esriSelectionType selType, esriSelectionOption selOption, IWorkspace* selectionContainer, ISelectionSet** _retval);
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ISelectionSet Select([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IQueryFilter QueryFilter, [System.Runtime.InteropServices.InAttribute()] ESRI.ArcGIS.Geodatabase.esriSelectionType selType, [System.Runtime.InteropServices.InAttribute()] ESRI.ArcGIS.Geodatabase.esriSelectionOption selOption, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace selectionContainer);

        /// <summary>
        /// Public Refresh with no arguments. Callers holding an ISelectionSet2 or ISelectionSet3
        /// reference reach that interface's explicit Refresh instead.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Refresh();

        /// <summary>
        /// Uses the same convention as AddList: a count plus a ref to the first array element.
        /// Example: RemoveList(2, ref ids[0]) passes the first two entries of ids.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RemoveList([System.Runtime.InteropServices.InAttribute()] long Count, [System.Runtime.InteropServices.InAttribute()] ref long OIDList);

        /// <summary>
        /// Getter-only FullName, returned as an IName interface pointer and reachable only through
        /// an ISelectionSet2 reference. ISelectionSet3 declares its own copy.
        /// </summary>
        extern ESRI.ArcGIS.esriSystem.IName ESRI.ArcGIS.Geodatabase.ISelectionSet2.FullName
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Target returns an ITable. ISelectionSet and ISelectionSet3 each have their own explicit
        /// getter for it.
        /// </summary>
        extern ESRI.ArcGIS.Geodatabase.ITable ESRI.ArcGIS.Geodatabase.ISelectionSet2.Target
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Explicit MakePermanent, separate from the public one and reached only through an
        /// ISelectionSet2 cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geodatabase.ISelectionSet2.MakePermanent();

        /// <summary>
        /// Count here is a long, while ISelectionSet.Count at the end of the class is an int. A set
        /// of 3 IDs reads 3 through both, but only the long form can represent values above
        /// 2,147,483,647.
        /// </summary>
        extern long ESRI.ArcGIS.Geodatabase.ISelectionSet2.Count
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Explicit Add taking a long OID, reached with ((ISelectionSet2)set).Add(oid).
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geodatabase.ISelectionSet2.Add([System.Runtime.InteropServices.InAttribute()] long OID);

        /// <summary>
        /// Explicit AddList, following the same count plus ref-to-first-element convention as the
        /// public one.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geodatabase.ISelectionSet2.AddList([System.Runtime.InteropServices.InAttribute()] long Count, [System.Runtime.InteropServices.InAttribute()] ref long OIDList);

        // HRESULT _stdcall Combine(ISelectionSet* otherSet, esriSetOperation setOp, ISelectionSet** resultSet);
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geodatabase.ISelectionSet2.Combine([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ISelectionSet otherSet, [System.Runtime.InteropServices.InAttribute()] ESRI.ArcGIS.Geodatabase.esriSetOperation setOp, [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ISelectionSet resultSet);

        // HRESULT _stdcall Search(IQueryFilter* QueryFilter, VARIANT_BOOL Recycling, ICursor** Cursor);
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geodatabase.ISelectionSet2.Search([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IQueryFilter QueryFilter, [System.Runtime.InteropServices.InAttribute()] bool Recycling, [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ICursor Cursor);

        // HRESULT _stdcall Select(IQueryFilter* QueryFilter, esriSelectionType selType, esriSelectionOption selOption, IWorkspace* selectionContainer, ISelectionSet** _retval);
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern ISelectionSet ESRI.ArcGIS.Geodatabase.ISelectionSet2.Select([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IQueryFilter QueryFilter, [System.Runtime.InteropServices.InAttribute()] ESRI.ArcGIS.Geodatabase.esriSelectionType selType, [System.Runtime.InteropServices.InAttribute()] ESRI.ArcGIS.Geodatabase.esriSelectionOption selOption, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace selectionContainer);

        /// <summary>
        /// Explicit Refresh for ISelectionSet2, a separate native call from the public Refresh.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geodatabase.ISelectionSet2.Refresh();

        /// <summary>
        /// IDs returns an IEnumIDs enumerator. A getter of the same type also exists for
        /// ISelectionSet and ISelectionSet3.
        /// </summary>
        extern ESRI.ArcGIS.Geodatabase.IEnumIDs ESRI.ArcGIS.Geodatabase.ISelectionSet2.IDs
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Explicit RemoveList, again taking a long count and a ref to the first long of the list.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geodatabase.ISelectionSet2.RemoveList([System.Runtime.InteropServices.InAttribute()] long Count, [System.Runtime.InteropServices.InAttribute()] ref long OIDList);

        // HRESULT _stdcall Update(IQueryFilter* QueryFilter, VARIANT_BOOL Recycling, ICursor** Cursor);
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Update([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IQueryFilter QueryFilter, [System.Runtime.InteropServices.InAttribute()] bool Recycling, [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ICursor Cursor);

        /// <summary>
        /// From here ISelectionSet3 repeats each ISelectionSet2 member with identical signatures as
        /// its own explicit implementation. FullName again returns an IName.
        /// </summary>
        extern ESRI.ArcGIS.esriSystem.IName ESRI.ArcGIS.Geodatabase.ISelectionSet3.FullName
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// ISelectionSet3's Target getter, returning the same ITable type as the other two
        /// interfaces.
        /// </summary>
        extern ESRI.ArcGIS.Geodatabase.ITable ESRI.ArcGIS.Geodatabase.ISelectionSet3.Target
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Explicit MakePermanent for ISelectionSet3.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geodatabase.ISelectionSet3.MakePermanent();

        /// <summary>
        /// Long Count again, matching ISelectionSet2 rather than the int Count of ISelectionSet.
        /// </summary>
        extern long ESRI.ArcGIS.Geodatabase.ISelectionSet3.Count
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Explicit Add for ISelectionSet3 with a 64-bit OID.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geodatabase.ISelectionSet3.Add([System.Runtime.InteropServices.InAttribute()] long OID);

        /// <summary>
        /// Explicit AddList, with the same ref-to-first-element convention, e.g. AddList(3, ref
        /// ids[0]).
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geodatabase.ISelectionSet3.AddList([System.Runtime.InteropServices.InAttribute()] long Count, [System.Runtime.InteropServices.InAttribute()] ref long OIDList);

        // HRESULT _stdcall Combine(ISelectionSet* otherSet, esriSetOperation setOp, ISelectionSet** resultSet);
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geodatabase.ISelectionSet3.Combine([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ISelectionSet otherSet, [System.Runtime.InteropServices.InAttribute()] ESRI.ArcGIS.Geodatabase.esriSetOperation setOp, [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ISelectionSet resultSet);

        // HRESULT _stdcall Search(IQueryFilter* QueryFilter, VARIANT_BOOL Recycling, ICursor** Cursor);
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geodatabase.ISelectionSet3.Search([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IQueryFilter QueryFilter, [System.Runtime.InteropServices.InAttribute()] bool Recycling, [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ICursor Cursor);

        // HRESULT _stdcall Select(IQueryFilter* QueryFilter, esriSelectionType selType, esriSelectionOption selOption, IWorkspace* selectionContainer, ISelectionSet** _retval);
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern ISelectionSet ESRI.ArcGIS.Geodatabase.ISelectionSet3.Select([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IQueryFilter QueryFilter, [System.Runtime.InteropServices.InAttribute()] ESRI.ArcGIS.Geodatabase.esriSelectionType selType, [System.Runtime.InteropServices.InAttribute()] ESRI.ArcGIS.Geodatabase.esriSelectionOption selOption, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace selectionContainer);

        /// <summary>
        /// Explicit Refresh for ISelectionSet3.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geodatabase.ISelectionSet3.Refresh();

        /// <summary>
        /// ISelectionSet3's IDs getter, returning an IEnumIDs as a COM interface pointer.
        /// </summary>
        extern ESRI.ArcGIS.Geodatabase.IEnumIDs ESRI.ArcGIS.Geodatabase.ISelectionSet3.IDs
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Explicit RemoveList for ISelectionSet3, with a long count and a ref long list start.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geodatabase.ISelectionSet3.RemoveList([System.Runtime.InteropServices.InAttribute()] long Count, [System.Runtime.InteropServices.InAttribute()] ref long OIDList);

        // HRESULT _stdcall Update(IQueryFilter* QueryFilter, VARIANT_BOOL Recycling, ICursor** Cursor);
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geodatabase.ISelectionSet3.Update([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IQueryFilter QueryFilter, [System.Runtime.InteropServices.InAttribute()] bool Recycling, [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ICursor Cursor);

        /// <summary>
        /// A single global ID crosses as a BSTR string, unlike the numeric long OIDs taken by Add.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AddGlobalID([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string GlobalID);

        /// <summary>
        /// Here Count is a 32-bit int and the IDs come as a managed string array rather than a ref
        /// to one element. Example: AddGlobalIDList(2, new[] { first, second }).
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AddGlobalIDList([System.Runtime.InteropServices.InAttribute()] int Count, [System.Runtime.InteropServices.InAttribute()] string[] globalIDList);

        /// <summary>
        /// Mirrors AddGlobalIDList, taking the same int count and string array.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RemoveGlobalIDList([System.Runtime.InteropServices.InAttribute()] int Count, [System.Runtime.InteropServices.InAttribute()] string[] globalIDList);
        #endregion

        /// <summary>
        /// ISelectionSet's Count is an int, unlike the long Count of ISelectionSet2 and
        /// ISelectionSet3. The same set therefore reports its size as a different C# type depending
        /// on the interface used.
        /// </summary>
        extern int ESRI.ArcGIS.Geodatabase.ISelectionSet.Count { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// IDs through ISelectionSet returns the same IEnumIDs interface type as the other two
        /// interfaces.
        /// </summary>
        extern ESRI.ArcGIS.Geodatabase.IEnumIDs ESRI.ArcGIS.Geodatabase.ISelectionSet.IDs { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        /// <summary>
        /// MethodImpl is the same attribute as MethodImplAttribute, written without the suffix.
        /// Target through ISelectionSet returns an ITable like the others, though its return
        /// carries no MarshalAs.
        /// </summary>
        extern ESRI.ArcGIS.Geodatabase.ITable ESRI.ArcGIS.Geodatabase.ISelectionSet.Target { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
    }
}
