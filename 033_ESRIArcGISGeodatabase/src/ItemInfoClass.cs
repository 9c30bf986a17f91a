/*
 * Wraps two COM geodatabase objects so managed code can create them with new and call them through
 * their interfaces: one item description and one collection of item descriptions. Every member is
 * an extern InternalCall stub with no managed body, so the runtime forwards each call to the COM
 * object. On the way it converts strings to BSTRs, interface references to COM pointers and object
 * values to VARIANTs. ItemInfosClass takes IItemInfo in Add and Insert, so ItemInfoClass instances
 * can go straight into it. Both classes can be written and read back as XML through IXMLSerialize
 * or as a binary stream through IPersistStream.
 */
namespace ESRI.ArcGIS.Geodatabase
{

    using System.Runtime.InteropServices;

    /// <summary>
    /// Creatable COM class for one item description; new ItemInfoClass() makes the runtime create
    /// the COM object registered under this Guid. ClassInterfaceType.None means no class interface
    /// is generated. Every item property is an explicit interface implementation, so code holding
    /// an ItemInfoClass reference must cast to IItemInfo or IItemInfo2 to reach Name, Title and the
    /// rest. On the class itself only the persistence methods are public.
    /// </summary>
    [ComImport]
    [Guid("B75A7B90-51C5-408E-9807-E63ACE560448")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class ItemInfoClass : ItemInfo, IItemInfo, IItemInfo2, esriSystem.IXMLSerialize, esriSystem.IPersistStream, esriSystem.IPersist
    {
        /// <summary>
        /// Writes the object's state into the XML serialization context passed in. It is public
        /// virtual, so it can be called on an ItemInfoClass reference without a cast, and its
        /// matching signature also makes it the IXMLSerialize implementation.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Serialize([In, MarshalAs(UnmanagedType.Interface)] esriSystem.IXMLSerializeData data);

        /// <summary>
        /// Reverse of Serialize: fills this object from the XML context instead of writing to it. A
        /// round trip therefore needs a context produced by Serialize on an object of the same
        /// class.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Deserialize([In, MarshalAs(UnmanagedType.Interface)] esriSystem.IXMLSerializeData data);

        /// <summary>
        /// Returns the class identifier through the out parameter. Calls made on the class, or
        /// through any interface other than IPersist that declares this signature, bind to this
        /// public method; IPersist calls go to the explicit stub below.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out System.Guid pClassID);

        /// <summary>
        /// Part of the IPersistStream contract, alongside Load, Save and GetSizeMax; it takes no
        /// arguments and is forwarded to the COM object like every other stub.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();

        /// <summary>
        /// Binary counterpart of Deserialize. It reads from the stream's current position, so a
        /// caller restoring several objects from one stream must Load them in the same order they
        /// were saved.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] esriSystem.IStream pstm);

        /// <summary>
        /// Writes state at the stream's current position. fClearDirty is a COM BOOL carried as an
        /// int: any nonzero value, such as 1, asks the object to clear its dirty state after
        /// writing, while 0 leaves it as it was. Passing 0 suits a copy that must still be saved
        /// elsewhere.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] esriSystem.IStream pstm, [In] int fClearDirty);

        /// <summary>
        /// Reports an upper bound, in a 64-bit unsigned structure, on the bytes Save will write, so
        /// a caller can size a buffer or stream before saving.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out esriSystem._ULARGE_INTEGER pcbSize);

        /// <summary>
        /// Explicit IPersist implementation with the same signature as the public GetClassID. C#
        /// routes a call made through an IPersist reference here and not to the public method.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void esriSystem.IPersist.GetClassID(out System.Guid pClassID);

        /// <summary>
        /// Name through IItemInfo2. The getter turns the returned BSTR into a managed string, and
        /// the setter builds a temporary BSTR from the managed one for the call; a null string
        /// crosses as a null BSTR. Like every IItemInfo2 member here, it is reachable only after
        /// casting to IItemInfo2.
        /// </summary>
        extern string IItemInfo2.Name
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// GUID is carried as text, not as a System.Guid, so a caller must convert a Guid value to
        /// a string before setting it and parse the string after reading it. The declaration fixes
        /// no format.
        /// </summary>
        extern string IItemInfo2.GUID
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Type is a plain string with no enum or managed-side validation, so any text reaches the
        /// COM object unchanged apart from the BSTR conversion.
        /// </summary>
        extern string IItemInfo2.Type
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// TypeKeywords is an IStringArray passed as a COM interface pointer. The getter returns a
        /// runtime-callable wrapper, and the setter passes a reference to the caller's array
        /// object, not a list of its strings.
        /// </summary>
        extern esriSystem.IStringArray IItemInfo2.TypeKeywords
        {
            // Each call on the returned wrapper goes back across COM to the array object. Reading
            // TypeKeywords once and reusing the wrapper avoids a fresh round trip per access.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// Uses the same IStringArray marshaling as TypeKeywords but has its own accessor pair.
        /// Setting one of the two properties does not go through the other's stub.
        /// </summary>
        extern esriSystem.IStringArray IItemInfo2.TypeInfo
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// CatalogPath uses the same BSTR marshaling as Name; no path syntax is checked on the
        /// managed side.
        /// </summary>
        extern string IItemInfo2.CatalogPath
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Title is a BSTR string property with a getter and a setter, like Name.
        /// </summary>
        extern string IItemInfo2.Title
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Description is marshaled as a BSTR like the other text fields. Any length the managed
        /// string holds is passed through, since BSTRs carry an explicit length.
        /// </summary>
        extern string IItemInfo2.Description
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Tags is the third IStringArray property, after TypeKeywords and TypeInfo, with the same
        /// interface-pointer marshaling in both directions.
        /// </summary>
        extern esriSystem.IStringArray IItemInfo2.Tags
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// Snippet is a BSTR string like Title and Description.
        /// </summary>
        extern string IItemInfo2.Snippet
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// URL is a plain string, not a System.Uri, so a malformed address is not rejected before
        /// it reaches the COM object.
        /// </summary>
        extern string IItemInfo2.URL
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// LastModifiedTime is typed object and marshaled as a VARIANT through
        /// UnmanagedType.Struct. A boxed DateTime crosses as a VT_DATE value. The getter returns
        /// whatever VARIANT the object holds, boxed, so callers should test its runtime type before
        /// unboxing.
        /// </summary>
        extern object IItemInfo2.LastModifiedTime
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }

        /// <summary>
        /// Extent crosses as an IEnvelope interface pointer. The getter wraps the returned
        /// envelope, and the setter passes the caller's envelope reference.
        /// </summary>
        extern ESRI.ArcGIS.Geometry.IEnvelope IItemInfo2.Extent
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// SpatialReference is marshaled as an interface pointer like Extent; the two are separate
        /// properties with separate accessors.
        /// </summary>
        extern ESRI.ArcGIS.Geometry.ISpatialReference IItemInfo2.SpatialReference
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// ThumbnailInfo is an IThumbnailInfo interface from the same namespace, passed as a COM
        /// pointer in both directions.
        /// </summary>
        extern IThumbnailInfo IItemInfo2.ThumbnailInfo
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// DocumentationInfo is an IDocumentationInfo interface passed as a COM pointer, in the
        /// same pattern as ThumbnailInfo.
        /// </summary>
        extern IDocumentationInfo IItemInfo2.DocumentationInfo
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// AccessConstraints is free text marshaled as a BSTR, like Description.
        /// </summary>
        extern string IItemInfo2.AccessConstraints
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// ItemProperties is an IPropertySet passed as an interface pointer. The getter yields a
        /// wrapper over the object's set, and the setter hands over a reference to the caller's
        /// set.
        /// </summary>
        extern esriSystem.IPropertySet IItemInfo2.ItemProperties
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// MinScale is read-only: it has a getter and no setter. As a blittable double it needs no
        /// MarshalAs attribute.
        /// </summary>
        extern double IItemInfo2.MinScale { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// MaxScale is read-only like MinScale. Neither has an IItemInfo counterpart in this class,
        /// so both are reachable only through an IItemInfo2 reference.
        /// </summary>
        extern double IItemInfo2.MaxScale { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        // IItemInfo members, as its derived interfaces and callers carry them.
        extern string IItemInfo.Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In()] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] set; }
        /// <summary>
        /// Same string marshaling as IItemInfo2.GUID but a separate explicit implementation. Which
        /// stub runs depends on whether the caller holds an IItemInfo or an IItemInfo2 reference.
        /// </summary>
        extern string IItemInfo.GUID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In()] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] set; }
        extern string IItemInfo.Type { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In()] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] set; }
        extern ESRI.ArcGIS.esriSystem.IStringArray IItemInfo.TypeKeywords { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In()] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] set; }
        /// <summary>
        /// Mirrors IItemInfo2.TypeInfo, passing an IStringArray interface pointer in both
        /// directions.
        /// </summary>
        extern ESRI.ArcGIS.esriSystem.IStringArray IItemInfo.TypeInfo { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In()] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] set; }
        extern string IItemInfo.CatalogPath { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In()] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] set; }
        extern string IItemInfo.Title { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In()] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] set; }
        extern string IItemInfo.Description { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In()] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] set; }
        extern ESRI.ArcGIS.esriSystem.IStringArray IItemInfo.Tags { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In()] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] set; }
        extern string IItemInfo.Snippet { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In()] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] set; }
        extern string IItemInfo.URL { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In()] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] set; }
        /// <summary>
        /// Mirrors IItemInfo2.LastModifiedTime: the object value crosses as a VARIANT, so the same
        /// runtime type test applies after reading.
        /// </summary>
        extern object IItemInfo.LastModifiedTime { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In()] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] set; }
        extern ESRI.ArcGIS.Geometry.IEnvelope IItemInfo.Extent { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In()] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] set; }
        /// <summary>
        /// Mirrors IItemInfo2.SpatialReference, passing the reference as an interface pointer.
        /// </summary>
        extern ESRI.ArcGIS.Geometry.ISpatialReference IItemInfo.SpatialReference { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In()] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] set; }
        extern IThumbnailInfo IItemInfo.ThumbnailInfo { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In()] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] set; }
        extern IDocumentationInfo IItemInfo.DocumentationInfo { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In()] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] set; }
        extern string IItemInfo.AccessConstraints { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In()] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] set; }
        /// <summary>
        /// Last IItemInfo member; this interface's list ends here without MinScale or MaxScale.
        /// </summary>
        extern ESRI.ArcGIS.esriSystem.IPropertySet IItemInfo.ItemProperties { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In()] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] set; }
    }

    /// <summary>
    /// Creatable COM collection of item descriptions, created with new from its own Guid. Unlike
    /// ItemInfoClass, every member except the explicit IPersist.GetClassID is public virtual, so
    /// callers can use an ItemInfosClass reference without a cast.
    /// </summary>
    [ComImport]
    [Guid("3EB14159-D61C-436C-8FCA-597085FCBC12")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class ItemInfosClass : ItemInfos, IItemInfos, esriSystem.IXMLSerialize, esriSystem.IPersistStream, esriSystem.IPersist
    {
        /// <summary>
        /// Takes a position as an int passed by value. No range check happens on the managed side;
        /// any check is left to the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Remove([In] int Index);

        /// <summary>
        /// Takes neither an index nor an item and is forwarded as one call, so no position has to
        /// be tracked while emptying the collection.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RemoveAll();

        /// <summary>
        /// Accepts any IItemInfo, so an ItemInfoClass instance qualifies directly. The item crosses
        /// as a COM interface pointer to the caller's object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Add([In, MarshalAs(UnmanagedType.Interface)] IItemInfo ItemInfo);

        /// <summary>
        /// The position comes first, then the item; both are input-only, and nothing is returned.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Insert([In] int Index, [In, MarshalAs(UnmanagedType.Interface)] IItemInfo ItemInfo);

        /// <summary>
        /// Writes the collection's state into the XML context passed in. Its matching signature
        /// makes it the IXMLSerialize implementation as well as a public method.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Serialize([In, MarshalAs(UnmanagedType.Interface)] esriSystem.IXMLSerializeData data);

        /// <summary>
        /// Reverse of Serialize for the collection, filling it from an XML context.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Deserialize([In, MarshalAs(UnmanagedType.Interface)] esriSystem.IXMLSerializeData data);

        /// <summary>
        /// Public class-identifier query for the collection, used for calls on the class and for
        /// interfaces other than IPersist that declare this signature.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out System.Guid pClassID);

        /// <summary>
        /// IPersistStream member forwarded with no arguments, as on ItemInfoClass.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();

        /// <summary>
        /// Reads the collection from the stream's current position. Restores from a shared stream
        /// must follow the order of the matching Save calls.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] esriSystem.IStream pstm);

        /// <summary>
        /// fClearDirty follows the COM BOOL convention: nonzero asks the object to clear its dirty
        /// state after writing, and 0 leaves it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] esriSystem.IStream pstm, [In] int fClearDirty);

        /// <summary>
        /// Reports an upper bound on Save's output size as a 64-bit unsigned structure, for sizing
        /// a buffer before saving.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out esriSystem._ULARGE_INTEGER pcbSize);

        /// <summary>
        /// Explicit IPersist stub. C# sends calls made through an IPersist reference here rather
        /// than to the public GetClassID.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void esriSystem.IPersist.GetClassID(out System.Guid pClassID);
    }
}
