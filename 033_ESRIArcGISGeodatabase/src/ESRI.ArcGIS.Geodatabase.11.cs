/*
 * Declares managed wrappers for geodatabase COM classes: an editor tracking info object that
 * persists itself to XML and streams, a set of enumerators, a geometry enumerator bound to a
 * source and filter, an EID array builder, a collection of table version change pairs, and a
 * network attribute that uses evaluators. Each class is marked ComImport and carries a CLSID in
 * its Guid attribute, so creating one with new asks COM for the object, and every member is extern
 * with InternalCall. The runtime dispatches each member call to the matching interface method on
 * that COM object, so no logic runs in managed code. No class declares fields, so any state, such
 * as an enumerator's position, lives inside the COM object. A failing HRESULT from any call
 * reaches the caller as an exception.
 */
namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// <para>Editor tracking information.</para>
    /// </summary>
    [System.Runtime.InteropServices.Guid("11E0012E-B45D-42D5-89EB-BCF9D1CFCFBE")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ComImport()]
    public class EditorTrackingInfoClass : ESRI.ArcGIS.Geodatabase.EditorTrackingInfo, ESRI.ArcGIS.Geodatabase.IEditorTrackingInfo, ESRI.ArcGIS.esriSystem.IXMLSerialize, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IXMLVersionSupport
    {
        #region " ESRI.ArcGIS.esriSystem.IXMLSerialize Members "
        /// <summary>
        /// EditorTrackingInfoClass has its CLSID and the FCanCreate type library flag, and
        /// ClassInterfaceType.None means no class interface is generated, so callers work through
        /// the listed interfaces. Serialize takes IXMLSerializeData In, as an interface pointer.
        /// Nothing is written back through the parameter itself, so any output goes through calls
        /// that the COM object makes on that interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Serialize([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);

        /// <summary>
        /// Takes the same In-only interface pointer as Serialize, so the caller's reference is the
        /// same after the call. Any effect lands in this COM object or comes from calls it makes on
        /// the data object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Deserialize([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
        #endregion
        #region " ESRI.ArcGIS.esriSystem.IPersist Members "
        /// <summary>
        /// Public form of GetClassID. The Guid is an out parameter, so the caller's variable need
        /// not be set first, and it is overwritten with the value the COM object returns. An
        /// explicit IPersist implementation is declared further down, and calls made through an
        /// IPersist-typed reference bind to that one instead of this method.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out System.Guid pClassID);
        #endregion
        #region " ESRI.ArcGIS.esriSystem.IPersistStream Members "
        /// <summary>
        /// Starts the IPersistStream group with Load, Save and GetSizeMax. It has no managed body:
        /// the runtime forwards the call to the COM object's IPersistStream entry and raises a
        /// failing HRESULT as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();

        /// <summary>
        /// Reads through the caller's IStream, passed In as an interface pointer. Under the
        /// IPersistStream standard, Load starts at the stream's current position, so the stream
        /// must be positioned where a matching Save began writing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Load([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);

        /// <summary>
        /// Writes state at the stream's current position. fClearDirty is a COM BOOL carried as an
        /// int: 0 leaves the dirty state as it is, and any nonzero value, for example Save(stream,
        /// 1), asks the object to clear it once the save is done.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Save([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [System.Runtime.InteropServices.In()] int fClearDirty);

        /// <summary>
        /// Returns, through an out _ULARGE_INTEGER (a 64-bit unsigned count), the largest number of
        /// bytes a Save may need. A caller can use it to size a stream before saving.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
        #endregion
        #region " ESRI.ArcGIS.esriSystem.IPersist Explicit Members "
        /// <summary>
        /// Explicit IPersist implementation. It is reached only through an IPersist-typed
        /// reference, while code holding the class type gets the public GetClassID above. Both
        /// calls are forwarded to the same COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.esriSystem.IPersist.GetClassID(out System.Guid pClassID);
        #endregion
        #region " ESRI.ArcGIS.esriSystem.IXMLVersionSupport Members "
        /// <summary>
        /// Declared as a plain method marked SpecialName rather than as a C# property, so callers
        /// write get_MinNamespaceSupported(). The BSTR result is turned into a managed string and
        /// freed by the interop layer, and a null BSTR arrives as null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_MinNamespaceSupported();
        #endregion
    }
    /// <summary>
    /// An enumerator over attachments.
    /// </summary>
    [System.Runtime.InteropServices.Guid("2501262B-34A1-4362-B40C-BBBC185318D6")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImport()]
    public class EnumAttachmentClass : ESRI.ArcGIS.Geodatabase.EnumAttachment, IEnumAttachment
    {
        #region " ESRI.ArcGIS.Geodatabase.IEnumAttachment Members "
        /// <summary>
        /// EnumAttachmentClass has a CLSID but, unlike EditorTrackingInfoClass, no FCanCreate flag
        /// among its attributes. Reset and Next are its only members, and both are forwarded to the
        /// same COM object, which holds any enumeration position.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Reset();

        /// <summary>
        /// Returns an IAttachment interface pointer, which the runtime wraps in a managed wrapper
        /// object. Each call yields whatever pointer the COM object hands back, and the managed
        /// side keeps no list of earlier results.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geodatabase.IAttachment Next();
        #endregion
    }
    /// <summary>
    /// <para>Enumerates IConflictClass objects.</para>
    /// </summary>
    [System.Runtime.InteropServices.Guid("23A7329D-AB83-11D4-A64C-0008C711C8C1")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImport()]
    public class EnumConflictClassClass : ESRI.ArcGIS.Geodatabase.EnumConflictClass, ESRI.ArcGIS.Geodatabase.IEnumConflictClass
    {
        #region " ESRI.ArcGIS.Geodatabase.IEnumConflictClass Members "
        /// <summary>
        /// In a class, declaration order does not fix vtable slots, because each member maps to the
        /// IEnumConflictClass method it implements. That is why Next can come before Reset here
        /// while EnumAttachmentClass lists them the other way round.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geodatabase.IConflictClass Next();

        /// <summary>
        /// Forwarded to the same COM object as Next. No managed state is reset, because this class
        /// holds none.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Reset();
        #endregion
    }
    /// <summary>
    /// An enumerator for enumerating over IDataset types.
    /// </summary>
    [System.Runtime.InteropServices.Guid("83AC9E2E-46B4-435B-92F9-84FD3D3C2BA8")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImport()]
    public class EnumDatasetTypeClass : ESRI.ArcGIS.Geodatabase.EnumDatasetType, ESRI.ArcGIS.Geodatabase.IEnumDatasetType
    {
        #region " ESRI.ArcGIS.Geodatabase.IEnumDatasetType Members "
        /// <summary>
        /// Next returns an esriDatasetType enum by value instead of an interface pointer. There is
        /// no MarshalAs and no wrapper object; the enum's integer value crosses the boundary
        /// unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern ESRI.ArcGIS.Geodatabase.esriDatasetType Next();

        /// <summary>
        /// Forwarded to the COM object, like every member of this enumerator.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Reset();
        #endregion
    }
    /// <summary>
    /// Enumerates the IGeometry objects of a bound geometry source.
    /// </summary>
    [System.Runtime.InteropServices.Guid("39466CF4-54BE-11D3-9F45-00C04F6BDD7F")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ComImport()]
    public class EnumFeatureGeometryClass : ESRI.ArcGIS.Geodatabase.EnumFeatureGeometry, ESRI.ArcGIS.Geometry.IEnumGeometry, ESRI.ArcGIS.Geodatabase.IEnumGeometryBind, ESRI.ArcGIS.esriSystem.IClone, ESRI.ArcGIS.esriSystem.ISupportErrorInfo
    {
        #region " ESRI.ArcGIS.Geometry.IEnumGeometry Members "
        /// <summary>
        /// EnumFeatureGeometryClass is creatable (FCanCreate) and combines the geometry library's
        /// IEnumGeometry with the geodatabase's IEnumGeometryBind, IClone and ISupportErrorInfo,
        /// all on one COM object. Next returns each IGeometry as an interface pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geometry.IGeometry Next();

        /// <summary>
        /// Part of IEnumGeometry, along with Next and get_Count. The binding set through
        /// BindGeometrySource lives in the same COM object these calls reach.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Reset();

        /// <summary>
        /// The count is exposed as a SpecialName get_Count method returning int, not as a C#
        /// property, so callers write get_Count().
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern int get_Count();
        #endregion
        #region " ESRI.ArcGIS.Geodatabase.IEnumGeometryBind Members "
        /// <summary>
        /// OutputFilter is marshalled as an IQueryFilter interface pointer and, being by value,
        /// travels in only. collectionSource is typed object and marshalled as IUnknown, so any COM
        /// object can be passed, and the COM side decides which interfaces it needs from it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void BindGeometrySource([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IQueryFilter OutputFilter, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object collectionSource);

        /// <summary>
        /// The source is passed by ref and marshalled as IUnknown in both directions. The caller
        /// must pass a variable, and that variable holds whatever the COM object writes back, so
        /// read it after the call rather than assuming it still holds what was passed in.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GeometrySource([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] ref object GeometrySource);

        /// <summary>
        /// Same by-ref pattern for the filter, as an IQueryFilter pointer in and out. Pass a
        /// variable of type IQueryFilter, and read it after the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OutputFilter([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref ESRI.ArcGIS.Geodatabase.IQueryFilter OutputFilter);
        #endregion
        #region " ESRI.ArcGIS.esriSystem.IClone Members "
        /// <summary>
        /// Returns a new pointer typed as IClone. To use the result as a geometry enumerator, the
        /// caller queries it for IEnumGeometry or IEnumGeometryBind.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.IClone Clone();

        /// <summary>
        /// src is passed In as an IClone pointer. Any change happens in this COM object, and
        /// nothing is written back through the parameter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Assign([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone src);

        /// <summary>
        /// Takes the other object as an In IClone pointer. The interop layer turns the COM boolean
        /// the object returns into a managed bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);

        /// <summary>
        /// Its signature is the same as IsEqual's, so how the two differ is decided by the COM
        /// object and not by anything declared here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);
        #endregion
        #region " ESRI.ArcGIS.esriSystem.ISupportErrorInfo Members "
        /// <summary>
        /// riid is passed by ref, so callers need a Guid variable rather than a constant
        /// expression. The Guid names the interface the question is about.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void InterfaceSupportsErrorInfo([System.Runtime.InteropServices.In()] ref System.Guid riid);
        #endregion


    }
    /// <summary>
    /// <para>Enumerates IFieldError objects.</para>
    /// </summary>
    [System.Runtime.InteropServices.Guid("23A73297-AB83-11D4-A64C-0008C711C8C1")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImport()]
    public class EnumFieldErrorClass : ESRI.ArcGIS.Geodatabase.EnumFieldError, ESRI.ArcGIS.Geodatabase.IEnumFieldError
    {
        #region " ESRI.ArcGIS.Geodatabase.IEnumFieldError Members "
        /// <summary>
        /// Returns IFieldError interface pointers, wrapped by the runtime. The managed class keeps
        /// no copy of earlier results.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geodatabase.IFieldError Next();

        /// <summary>
        /// Forwarded to the COM object, which holds any enumeration position for this class.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Reset();
        #endregion
    }
    /// <summary>
    /// An enumerator for enumerating over historical markers.
    /// </summary>
    [System.Runtime.InteropServices.Guid("CD1A42AE-D13C-489D-8DC4-008F9F14E312")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImport()]
    public class EnumHistoricalMarkerClass : ESRI.ArcGIS.Geodatabase.EnumHistoricalMarker, ESRI.ArcGIS.Geodatabase.IEnumHistoricalMarker
    {
        #region " ESRI.ArcGIS.Geodatabase.IEnumHistoricalMarker Members "
        /// <summary>
        /// Returns IHistoricalMarker interface pointers from the COM object. Like the other
        /// enumerators here, the class has a CLSID but no FCanCreate flag.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geodatabase.IHistoricalMarker Next();

        /// <summary>
        /// Forwarded to the same COM object as Next.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Reset();
        #endregion
    }
    /// <summary>
    /// An enumerator for enumerating over IDs.
    /// </summary>
    [System.Runtime.InteropServices.Guid("AF10D71F-A61B-11D4-A64C-0008C711C8C1")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImport()]
    public class EnumIDsClass : ESRI.ArcGIS.Geodatabase.EnumIDs, ESRI.ArcGIS.Geodatabase.IEnumIDs
    {
        #region " ESRI.ArcGIS.Geodatabase.IEnumIDs Members "
        /// <summary>
        /// Next returns a 64-bit long, unlike the EID enumerator below, whose Next returns int.
        /// Code that stores these IDs should keep the wider type to avoid truncation.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern long Next();

        /// <summary>
        /// Forwarded to the COM object; the class has no managed state to clear.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Reset();
        #endregion
    }
    /// <summary>
    /// <para>Enumerates IInvalidObjectInfo objects.</para>
    /// </summary>
    [System.Runtime.InteropServices.Guid("23A73295-AB83-11D4-A64C-0008C711C8C1")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImport()]
    public class EnumInvalidObjectClass : ESRI.ArcGIS.Geodatabase.EnumInvalidObject, ESRI.ArcGIS.Geodatabase.IEnumInvalidObject
    {
        #region " ESRI.ArcGIS.Geodatabase.IEnumInvalidObject Members "
        /// <summary>
        /// Returns IInvalidObjectInfo interface pointers, wrapped by the runtime for the caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geodatabase.IInvalidObjectInfo Next();

        /// <summary>
        /// Forwarded to the same COM object as Next.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Reset();
        #endregion


    }
    /// <summary>
    /// Enumerates network EIDs that can be built from
    /// a series of added EIDs.
    /// </summary>
    [System.Runtime.InteropServices.Guid("4D2236DE-1525-11D3-9F4A-00C04F68E627")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComConversionLoss()]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ComImport()]
    public class EnumNetEIDArrayClass : ESRI.ArcGIS.Geodatabase.EnumNetEIDArray, ESRI.ArcGIS.Geodatabase.IEnumNetEID, ESRI.ArcGIS.Geodatabase.IEnumNetEIDBuilderGEN, ESRI.ArcGIS.Geodatabase.IEnumNetEIDBuilder
    {
        #region " ESRI.ArcGIS.Geodatabase.IEnumNetEID Members "
        /// <summary>
        /// EnumNetEIDArrayClass carries ComConversionLoss, which marks that some type library
        /// detail could not be expressed in these managed signatures, and FCanCreate. The builder
        /// members (Add, Network, ElementType) and the enumerator members (Reset, Next, Last, Prev)
        /// all live on one COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Reset();

        /// <summary>
        /// Returns an EID as a 32-bit int. Last and Prev use the same type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int Next();

        /// <summary>
        /// Int result from the COM object, like Next and Prev.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int Last();

        /// <summary>
        /// Int result. With Next and Last, this enumerator can be walked in either direction
        /// through COM calls alone.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int Prev();
        #endregion
        #region " ESRI.ArcGIS.Geodatabase.IEnumNetEIDBuilder Members "
        /// <summary>
        /// Public Add, taking the EID In by value. A call made through an IEnumNetEIDBuilder
        /// reference binds to the explicit Add further down instead.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Add([System.Runtime.InteropServices.In()] int EID);

        /// <summary>
        /// Write-only and explicit: the class has no public Network member and no getter. Setting
        /// it needs a cast to IEnumNetEIDBuilder, and the value cannot be read back through this
        /// class.
        /// </summary>
        extern ESRI.ArcGIS.Geodatabase.INetwork ESRI.ArcGIS.Geodatabase.IEnumNetEIDBuilder.Network
        {
            // The setter passes the INetwork In as an interface pointer to the COM object.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// Explicit Add, bound for calls through IEnumNetEIDBuilder. It takes the same int EID as
        /// the public Add.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geodatabase.IEnumNetEIDBuilder.Add([System.Runtime.InteropServices.In()] int EID);

        /// <summary>
        /// Also write-only and explicit, so it is set through an IEnumNetEIDBuilder reference.
        /// esriElementType is passed by value, without MarshalAs.
        /// </summary>
        extern ESRI.ArcGIS.Geodatabase.esriElementType ESRI.ArcGIS.Geodatabase.IEnumNetEIDBuilder.ElementType
        {
            // The enum value travels In only; no getter exists to read it back.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        #endregion


    }
    /// <summary>
    /// Enumerator of network weight associations.
    /// </summary>
    [System.Runtime.InteropServices.Guid("E3D2B732-E652-11D4-9FEB-00C04F68E627")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImport()]
    public class EnumNetWeightAssociationClass : ESRI.ArcGIS.Geodatabase.EnumNetWeightAssociation, ESRI.ArcGIS.Geodatabase.IEnumNetWeightAssociation
    {
        #region " ESRI.ArcGIS.Geodatabase.IEnumNetWeightAssociation Members "
        /// <summary>
        /// Reset and Next are forwarded to the same COM object, which holds any position for this
        /// enumerator.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Reset();

        /// <summary>
        /// Returns INetWeightAssociation interface pointers, wrapped by the runtime.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geodatabase.INetWeightAssociation Next();
        #endregion
    }
    /// <summary>
    /// Enumerator over INetworkElement
    /// </summary>
    [System.Runtime.InteropServices.Guid("7B90405E-6882-47DC-B4EC-7C54CB537D2E")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImport()]
    public class EnumNetworkElementClass : ESRI.ArcGIS.Geodatabase.EnumNetworkElement, ESRI.ArcGIS.Geodatabase.IEnumNetworkElement
    {
        #region " ESRI.ArcGIS.Geodatabase.IEnumNetworkElement Members "
        /// <summary>
        /// Forwarded to the COM object; the class declares no managed fields.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Reset();

        /// <summary>
        /// Returns INetworkElement interface pointers from the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geodatabase.INetworkElement Next();
        #endregion
    }
    /// <summary>
    /// <para>Enumerates table version changes in a geodatabase.</para>
    /// </summary>
    [System.Runtime.InteropServices.Guid("74975793-50C8-4420-B2ED-928232B16449")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImport()]
    public class EnumTableVersionChangesClass : ESRI.ArcGIS.Geodatabase.EnumTableVersionChanges, ESRI.ArcGIS.Geodatabase.IEnumTableVersionChanges, ESRI.ArcGIS.Geodatabase.ICollectionTableVersionChanges
    {
        #region " ESRI.ArcGIS.Geodatabase.IEnumTableVersionChanges Members "
        /// <summary>
        /// EnumTableVersionChangesClass is creatable and implements both the enumerating and the
        /// collection interfaces on one COM object. Next has no return value: it fills two out
        /// ITable parameters in one call, and the callee sets both, so the caller's variables need
        /// not be assigned first.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Next([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcGIS.Geodatabase.ITable oldTable, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcGIS.Geodatabase.ITable newTable);

        /// <summary>
        /// Forwarded to the COM object that holds the pairs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Reset();
        #endregion
        #region " ESRI.ArcGIS.Geodatabase.ICollectionTableVersionChanges Members "
        /// <summary>
        /// Takes an old and new ITable pair In, the same shape that Next hands back, on the same
        /// COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Add([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.ITable oldTable, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.ITable newTable);

        /// <summary>
        /// Takes no arguments and returns nothing. Its effect is entirely inside the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RemoveAll();
        #endregion


    }
    /// <summary>
    /// <para>Enumerates version info objects.</para>
    /// </summary>
    [System.Runtime.InteropServices.Guid("23A7329F-AB83-11D4-A64C-0008C711C8C1")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImport()]
    public class EnumVersionInfoClass : ESRI.ArcGIS.Geodatabase.EnumVersionInfo, ESRI.ArcGIS.Geodatabase.IEnumVersionInfo
    {
        #region " ESRI.ArcGIS.Geodatabase.IEnumVersionInfo Members "
        /// <summary>
        /// Returns IVersionInfo interface pointers, wrapped by the runtime.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geodatabase.IVersionInfo Next();

        /// <summary>
        /// Forwarded to the same COM object as Next.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Reset();
        #endregion
    }
    /// <summary>
    /// <para>Enumerates IXMLIndexTemplate objects.</para>
    /// </summary>
    [System.Runtime.InteropServices.Guid("A11F14EC-E6F1-4504-AFA1-5CC6FF912212")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImport()]
    public class EnumXMLIndexTemplateClass : ESRI.ArcGIS.Geodatabase.EnumXMLIndexTemplate, ESRI.ArcGIS.Geodatabase.IEnumXMLIndexTemplate
    {
        #region " ESRI.ArcGIS.Geodatabase.IEnumXMLIndexTemplate Members "
        /// <summary>
        /// Returns IXMLIndexTemplate interface pointers from the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geodatabase.IXMLIndexTemplate Next();

        /// <summary>
        /// Forwarded to the COM object; the class has no managed state of its own.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Reset();
        #endregion
    }
    /// <summary>
    /// A network attribute whose values are computed by network evaluators.
    /// </summary>
    [System.Runtime.InteropServices.Guid("CF8D7B2F-628B-4F9D-B149-D5DB3CD32A35")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ComImport()]
    public class EvaluatedNetworkAttributeClass : ESRI.ArcGIS.Geodatabase.EvaluatedNetworkAttribute, ESRI.ArcGIS.Geodatabase.INetworkAttribute, ESRI.ArcGIS.Geodatabase.IEvaluatedNetworkAttribute
    {
        /// <summary>
        /// EvaluatedNetworkAttributeClass is creatable. Apart from this Refresh and the evaluator
        /// accessor methods, its members are explicit IEvaluatedNetworkAttribute implementations,
        /// so code must hold an IEvaluatedNetworkAttribute reference to reach Name, ID, DataType,
        /// UsageType, Units, Parameters, UseByDefault or the indexer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Refresh();

        /// <summary>
        /// Read-write string property, reachable only through the interface.
        /// </summary>
        extern string ESRI.ArcGIS.Geodatabase.IEvaluatedNetworkAttribute.Name
        {
            // The getter returns a BSTR that the interop layer converts into a managed string.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // The setter passes the string In as a BSTR that the interop layer allocates for the
            // call.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Read-only: there is no setter, so the ID cannot be assigned from managed code.
        /// </summary>
        extern int ESRI.ArcGIS.Geodatabase.IEvaluatedNetworkAttribute.ID
        {
            // Returns an int by value, with no marshalling attributes.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Enum-typed property read and written by value.
        /// </summary>
        extern ESRI.ArcGIS.Geodatabase.esriNetworkAttributeDataType ESRI.ArcGIS.Geodatabase.IEvaluatedNetworkAttribute.DataType
        {
            // Getter forwarded to the COM object.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The setter passes the esriNetworkAttributeDataType In.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// Same read-write enum shape as DataType, using esriNetworkAttributeUsageType.
        /// </summary>
        extern ESRI.ArcGIS.Geodatabase.esriNetworkAttributeUsageType ESRI.ArcGIS.Geodatabase.IEvaluatedNetworkAttribute.UsageType
        {
            // Getter forwarded to the COM object.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The setter passes the usage type In by value.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// Same read-write enum shape, using esriNetworkAttributeUnits.
        /// </summary>
        extern ESRI.ArcGIS.Geodatabase.esriNetworkAttributeUnits ESRI.ArcGIS.Geodatabase.IEvaluatedNetworkAttribute.Units
        {
            // Getter forwarded to the COM object.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The setter passes the units value In by value.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// IArray crosses the boundary as an interface pointer in both directions. The getter
        /// returns the pointer the COM object hands out, not a managed array.
        /// </summary>
        extern ESRI.ArcGIS.esriSystem.IArray ESRI.ArcGIS.Geodatabase.IEvaluatedNetworkAttribute.Parameters
        {
            // The result is wrapped by the runtime as an IArray reference.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            // The setter passes the caller's IArray In as an interface pointer.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// Explicit Refresh, bound for calls made through an IEvaluatedNetworkAttribute reference.
        /// The public Refresh above serves calls made on the class type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geodatabase.IEvaluatedNetworkAttribute.Refresh();

        /// <summary>
        /// Read-write bool property. The interop layer converts between the COM boolean and the
        /// managed bool.
        /// </summary>
        extern bool ESRI.ArcGIS.Geodatabase.IEvaluatedNetworkAttribute.UseByDefault
        {
            // Getter forwarded to the COM object.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The setter passes the flag In.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// Read-only bool indexer keyed by esriNetworkElementType. Being explicit, it is used as
        /// attr[elementType] on an IEvaluatedNetworkAttribute reference.
        /// </summary>
        extern bool ESRI.ArcGIS.Geodatabase.IEvaluatedNetworkAttribute.this[ESRI.ArcGIS.Geodatabase.esriNetworkElementType ElementType]
        {
            // The getter is the only accessor, so these per-element-type flags cannot be set
            // through this indexer.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }


        /// <summary>
        /// Parameterized property written as SpecialName methods, since C# has no named indexed
        /// properties. set_DefaultEvaluator takes an element type plus an INetworkEvaluator
        /// pointer, and get_DefaultEvaluator takes the same key.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern void set_DefaultEvaluator([System.Runtime.InteropServices.In()] ESRI.ArcGIS.Geodatabase.esriNetworkElementType ElementType, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.INetworkEvaluator Evaluator);

        /// <summary>
        /// The getter is keyed by the same esriNetworkElementType as the setter and returns an
        /// INetworkEvaluator interface pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geodatabase.INetworkEvaluator get_DefaultEvaluator([System.Runtime.InteropServices.In()] ESRI.ArcGIS.Geodatabase.esriNetworkElementType ElementType);

        /// <summary>
        /// Uses a two-part key: an INetworkSource pointer and an esriNetworkEdgeDirection, plus the
        /// evaluator to set. The matching getter takes the same pair, for example
        /// get_Evaluator(source, direction) after set_Evaluator(source, direction, evaluator).
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern void set_Evaluator([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.INetworkSource NetworkSource, [System.Runtime.InteropServices.In()] ESRI.ArcGIS.Geodatabase.esriNetworkEdgeDirection Direction, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.INetworkEvaluator Evaluator);

        /// <summary>
        /// Keyed by the same source and direction pair as set_Evaluator. It returns an
        /// INetworkEvaluator pointer from the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geodatabase.INetworkEvaluator get_Evaluator([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.INetworkSource NetworkSource, [System.Runtime.InteropServices.In()] ESRI.ArcGIS.Geodatabase.esriNetworkEdgeDirection Direction);
    }
}
