/*
 * Declares a managed wrapper for a native COM class. None of its members has a body here: each is
 * an extern InternalCall member that the runtime forwards to the native object, and the marshaling
 * attributes fix how strings, VARIANTs and interface pointers cross the boundary. The members fall
 * into groups: column definitions reached by name, index or enumeration; stream persistence;
 * library-item naming and cloning; error-info support; and document-version checks. The class
 * declares no fields. Every interface cast of one instance reaches the same native object, so any
 * state lives there and not in managed memory.
 */
namespace ESRI.ArcGIS.TrackingAnalyst
{

    /// <summary>
    /// With ComImport and this Guid, constructing the class makes the runtime activate the native
    /// class through COM instead of building an ordinary managed object. FCanCreate marks the class
    /// as creatable. ClassInterfaceType.None means no class interface is generated, so COM clients
    /// reach the object only through the interfaces listed on the declaration.
    /// </summary>
    [System.Runtime.InteropServices.ComImport, System.Runtime.InteropServices.Guid("D53BF1E5-24FB-11D4-B34C-00104BA2ABCC")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class DataSetDefinitionClass : ESRI.ArcGIS.TrackingAnalyst.DataSetDefinition, ESRI.ArcGIS.TrackingAnalyst.IDatasetDef, ESRI.ArcGIS.TrackingAnalyst.IDatasetDef2, ESRI.ArcGIS.TrackingAnalyst.IDatasetDef3, ESRI.ArcGIS.TrackingAnalyst.IDatasetDefAdmin, ESRI.ArcGIS.TrackingAnalyst.IDatasetColumnEnumerator, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.TrackingAnalyst.ILibraryItem, ESRI.ArcGIS.TrackingAnalyst.ILibraryItem2, ESRI.ArcGIS.TrackingAnalyst.ITimeZone, ESRI.ArcGIS.esriSystem.ISupportErrorInfo, ESRI.ArcGIS.esriSystem.IDocumentVersionSupportGEN
    {
        /// <summary>
        /// UnmanagedType.Struct on an object return marshals a COM VARIANT. The caller gets
        /// whatever boxed value or wrapped interface the native getter placed in it and must cast
        /// the result before use.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object get_SpatialReferance();

        /// <summary>
        /// The value is passed by reference as a VARIANT, but the In attribute limits marshaling to
        /// the inbound direction. Any change the native side makes to the argument is therefore not
        /// copied back into the caller's variable.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern void set_SpatialReferance([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object piSpatialReference);

        /// <summary>
        /// The name crosses as a BSTR, and the result comes back as an interface pointer wrapped
        /// for managed use.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IDatasetColumn findColumn([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szColumnName);

        /// <summary>
        /// Takes no arguments and returns the editable column interface. A new column is therefore
        /// configured through the returned object after the call, not through parameters.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IEditDataSetColumn addColumnDefinition();

        /// <summary>
        /// Removal is by name. The string is passed by reference as a BSTR with In-only marshaling,
        /// so the caller's string is not updated by the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void removeColumnDefinition([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string pcName);

        /// <summary>
        /// The managed side does no range check, so any int, including a negative one, is passed
        /// straight to the native method.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IDatasetColumn getColumn(int nIndex);

        /// <summary>
        /// Takes an index and returns the matching entry as a BSTR string. GeometryColumnCount on
        /// the versioned interfaces is the count declared alongside it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_GeometryColumns([System.Runtime.InteropServices.In] int nGeometryColumnIndex);

        /// <summary>
        /// Both indexes are plain ints passed inbound only, and nothing is returned. Because the
        /// member keeps the default HRESULT handling, a failure the native method reports surfaces
        /// as an exception rather than a return code.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void moveTo([System.Runtime.InteropServices.In] int nFromIndex, [System.Runtime.InteropServices.In] int nToIndex);

        /// <summary>
        /// Explicit implementations like this one are reachable only through an IDatasetDef2
        /// reference, not through a DataSetDefinitionClass variable. The class declares no public
        /// Name, so code holding the class type must cast before reading or setting it.
        /// </summary>
        extern string ESRI.ArcGIS.TrackingAnalyst.IDatasetDef2.Name
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // The setter marshals the new value in as a BSTR, and nothing is read back.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// TrackingColumn is typed as a string, so a caller sets it by name rather than by passing
        /// an IDatasetColumn object.
        /// </summary>
        extern string ESRI.ArcGIS.TrackingAnalyst.IDatasetDef2.TrackingColumn
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Only a getter is declared, so this count cannot be assigned through the interface.
        /// </summary>
        extern int ESRI.ArcGIS.TrackingAnalyst.IDatasetDef2.GeometryColumnCount
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// ColumnCount likewise has no setter.
        /// </summary>
        extern int ESRI.ArcGIS.TrackingAnalyst.IDatasetDef2.ColumnCount
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// These IDatasetDef2 methods repeat the signatures of the public members above. Callers
        /// holding an IDatasetDef2 reference land on these explicit versions, while callers holding
        /// the class type call the public virtual ones.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern ESRI.ArcGIS.TrackingAnalyst.IDatasetColumn ESRI.ArcGIS.TrackingAnalyst.IDatasetDef2.findColumn([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szColumnName);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern ESRI.ArcGIS.TrackingAnalyst.IEditDataSetColumn ESRI.ArcGIS.TrackingAnalyst.IDatasetDef2.addColumnDefinition();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.TrackingAnalyst.IDatasetDef2.removeColumnDefinition([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string pcName);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern ESRI.ArcGIS.TrackingAnalyst.IDatasetColumn ESRI.ArcGIS.TrackingAnalyst.IDatasetDef2.getColumn(int nIndex);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        extern string ESRI.ArcGIS.TrackingAnalyst.IDatasetDef2.get_GeometryColumns([System.Runtime.InteropServices.In] int nGeometryColumnIndex);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.TrackingAnalyst.IDatasetDef2.moveTo([System.Runtime.InteropServices.In] int nFromIndex, [System.Runtime.InteropServices.In] int nToIndex);

        /// <summary>
        /// IDatasetDef3 repeats every IDatasetDef2 member and adds ID, MetaData, DateModified and
        /// ActiveMetaDataEditor. A single cast to IDatasetDef3 therefore gives the full set.
        /// </summary>
        extern string ESRI.ArcGIS.TrackingAnalyst.IDatasetDef3.Name
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// ID is a string read and written as a BSTR, in the same way as Name.
        /// </summary>
        extern string ESRI.ArcGIS.TrackingAnalyst.IDatasetDef3.ID
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        extern string ESRI.ArcGIS.TrackingAnalyst.IDatasetDef3.TrackingColumn
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// The counts and column methods below mirror the IDatasetDef2 ones, and the same
        /// by-reference and In-only marshaling rules apply.
        /// </summary>
        extern int ESRI.ArcGIS.TrackingAnalyst.IDatasetDef3.GeometryColumnCount
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        extern int ESRI.ArcGIS.TrackingAnalyst.IDatasetDef3.ColumnCount
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern ESRI.ArcGIS.TrackingAnalyst.IDatasetColumn ESRI.ArcGIS.TrackingAnalyst.IDatasetDef3.findColumn([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szColumnName);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern ESRI.ArcGIS.TrackingAnalyst.IEditDataSetColumn ESRI.ArcGIS.TrackingAnalyst.IDatasetDef3.addColumnDefinition();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.TrackingAnalyst.IDatasetDef3.removeColumnDefinition([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string pcName);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern ESRI.ArcGIS.TrackingAnalyst.IDatasetColumn ESRI.ArcGIS.TrackingAnalyst.IDatasetDef3.getColumn(int nIndex);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        extern string ESRI.ArcGIS.TrackingAnalyst.IDatasetDef3.get_GeometryColumns([System.Runtime.InteropServices.In] int nGeometryColumnIndex);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.TrackingAnalyst.IDatasetDef3.moveTo([System.Runtime.InteropServices.In] int nFromIndex, [System.Runtime.InteropServices.In] int nToIndex);

        /// <summary>
        /// MetaData is exchanged as a single BSTR in both directions, so any structure inside that
        /// text is left to the caller and the native side.
        /// </summary>
        extern string ESRI.ArcGIS.TrackingAnalyst.IDatasetDef3.MetaData
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// DateModified has only a getter and comes back as a VARIANT. Callers receive a boxed
        /// object and should check its runtime type before converting it.
        /// </summary>
        extern object ESRI.ArcGIS.TrackingAnalyst.IDatasetDef3.DateModified
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            get;
        }

        /// <summary>
        /// ActiveMetaDataEditor is a plain string property, marshaled as a BSTR in both directions.
        /// </summary>
        extern string ESRI.ArcGIS.TrackingAnalyst.IDatasetDef3.ActiveMetaDataEditor
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Next takes no position argument, so the native object must keep the enumeration position
        /// between calls. Reset is the member that moves that position back to the start before
        /// another pass.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Reset();

        /// <summary>
        /// Each call returns a single column as an interface pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IDatasetColumn Next();

        /// <summary>
        /// GetClassID, IsDirty, Load, Save and GetSizeMax follow the COM IPersistStream contract.
        /// GetClassID returns the class identifier a host stores so it can recreate the object
        /// before calling Load.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out System.Guid pClassID);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();

        /// <summary>
        /// Under the IPersistStream contract, Load reads from the stream's current position. The
        /// caller must therefore seek to where a matching Save began writing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Load([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);

        /// <summary>
        /// fClearDirty is an int used as a COM BOOL. A nonzero value asks the object to clear its
        /// dirty state after writing; zero leaves that state unchanged, for example when saving a
        /// copy.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Save([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [System.Runtime.InteropServices.In] int fClearDirty);

        /// <summary>
        /// Under IPersistStream, GetSizeMax reports through the ULARGE_INTEGER out parameter an
        /// upper bound on the bytes Save would write. A caller can use that bound to size a stream
        /// in advance.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);

        /// <summary>
        /// libClone is declared twice: once here as a public virtual member, and once explicitly
        /// for ILibraryItem2. Both class-typed callers and ILibraryItem2 callers can therefore
        /// reach it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ILibraryItem libClone();

        /// <summary>
        /// Category and Name on ILibraryItem2 are strings passed as BSTRs.
        /// </summary>
        extern string ESRI.ArcGIS.TrackingAnalyst.ILibraryItem2.Category
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// This Name is a separate explicit member from the IDatasetDef2 and IDatasetDef3 Name
        /// properties. Which of the three runs depends only on the interface type of the reference
        /// used.
        /// </summary>
        extern string ESRI.ArcGIS.TrackingAnalyst.ILibraryItem2.Name
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Parent takes and returns an ILibraryObject interface pointer, and the setter marshals
        /// that pointer inbound only.
        /// </summary>
        extern ESRI.ArcGIS.TrackingAnalyst.ILibraryObject ESRI.ArcGIS.TrackingAnalyst.ILibraryItem2.Parent
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern ESRI.ArcGIS.TrackingAnalyst.ILibraryItem ESRI.ArcGIS.TrackingAnalyst.ILibraryItem2.libClone();

        /// <summary>
        /// Follows COM ISupportErrorInfo. The caller passes an interface identifier by reference,
        /// marshaled inbound only, to ask whether that interface reports extended error
        /// information.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void InterfaceSupportsErrorInfo([System.Runtime.InteropServices.In] ref System.Guid riid);

        /// <summary>
        /// Returns a bool marshaled from the native answer for the given elteLixVersion.
        /// ConvertToSupportedObject below takes the same argument type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsSupportedAtVersion([System.Runtime.InteropServices.In] ESRI.ArcGIS.esriSystem.elteLixVersion docVersion);

        /// <summary>
        /// The result is a VARIANT, so the object arrives boxed as object and must be cast to
        /// whichever interface the caller expects.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object ConvertToSupportedObject([System.Runtime.InteropServices.In] ESRI.ArcGIS.esriSystem.elteLixVersion docVersion);
    }
}
