/*
 * Exposes seven native COM coclasses to .NET code as managed class types, so callers can create or
 * receive them and call their interface members. Every member is an extern method or accessor with
 * no managed body, and the runtime forwards each call to the matching interface slot of the
 * wrapped native object. No state lives on the managed side: list contents, cursor positions,
 * dirty flags and layer settings all sit in the native object, so every reference to one wrapper
 * sees the same state. Members implemented explicitly are reachable only after casting to their
 * interface.
 */
namespace ESRI.ArcGIS.Carto
{
    /// <summary>
    /// ComImport with this Guid means that constructing MapLayerInfoClass asks COM to create the
    /// coclass registered under that CLSID and hands back a runtime-callable wrapper around it.
    /// FCanCreate marks the coclass as creatable in its type library. With ClassInterfaceType.None,
    /// callers work through the interfaces listed on the class line rather than a generated class
    /// interface.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("63E9B9A2-5B83-4065-8F32-FF7732EFF3ED")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
public class MapLayerInfoClass : MapLayerInfo, IMapLayerInfo, ESRI.ArcGIS.esriSystem.IXMLSerialize, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IPersist, IMapTableInfo, IMapTableInfo2, IMapTableTimeInfo
    {
        /// <summary>
        /// Serialize writes the object's state into the supplied IXMLSerializeData. The argument
        /// crosses as a raw COM interface pointer, so a managed implementation of IXMLSerializeData
        /// would reach the native side through a COM callable wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void Serialize([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
        /// <summary>
        /// Deserialize covers the XML half of persistence, and Load and Save below cover the
        /// binary-stream half. Both halves act on the same native state, so the two forms describe
        /// one object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void Deserialize([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);

        /// <summary>
        /// Per IPersist, GetClassID writes the coclass CLSID into the out Guid. A reader of a saved
        /// stream uses that value to decide which coclass to create before it calls Load on the new
        /// instance.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void GetClassID(out System.Guid pClassID);

        /// <summary>
        /// The dirty state that IsDirty asks about is kept by the native object. A Save whose
        /// fClearDirty is nonzero resets it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void IsDirty();

        /// <summary>
        /// Load reads from the IStream starting at the stream's current seek position. A caller
        /// that wrote several objects into one stream must read them back in the same order.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void Load([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);

        /// <summary>
        /// fClearDirty is a COM BOOL carried as an int. Any nonzero value, such as 1, clears the
        /// dirty flag once the write succeeds. Zero leaves the flag set, which suits writing a side
        /// copy while the object still counts as unsaved.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void Save([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [System.Runtime.InteropServices.In] int fClearDirty);

        /// <summary>
        /// GetSizeMax returns a byte count as a 64-bit unsigned _ULARGE_INTEGER. Per IPersistStream
        /// it is an upper bound on what Save would write, so a caller can size a stream before
        /// saving.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);

        /// <summary>
        /// This explicit IPersist.GetClassID is reached only through a reference typed as IPersist.
        /// A call on a class-typed reference binds to the public GetClassID above instead.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.esriSystem.IPersist.GetClassID(out System.Guid pClassID);

        /// <summary>
        /// The IMapTableInfo2 members are implemented explicitly and expose getters only, so they
        /// are visible only after casting the object to IMapTableInfo2. The public ID further down
        /// serves class-typed callers.
        /// </summary>
        extern int IMapTableInfo2.ID
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// The native side returns Name as a BSTR. The marshaler converts it into a managed string
        /// and frees the BSTR, so the caller ends up holding only the managed string.
        /// </summary>
        extern string IMapTableInfo2.Name
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Fields comes back as a COM interface pointer wrapped as IFields, and a null pointer from
        /// the native side arrives as a null reference. The caller reads individual fields through
        /// IFields' own members.
        /// </summary>
        extern ESRI.ArcGIS.Geodatabase.IFields IMapTableInfo2.Fields
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// RelateInfos follows the same interface-pointer marshaling as Fields. A null pointer
        /// surfaces as null, so check it before use.
        /// </summary>
        extern ESRI.ArcGIS.Carto.IRelateInfos IMapTableInfo2.RelateInfos
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// HasAttachments is a read-only flag, and the native object computes it on every read
        /// because the extern getter keeps no managed cache.
        /// </summary>
        extern bool IMapTableInfo2.HasAttachments
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// The popup type arrives as an esriServerHTMLPopupType enum value. A native value outside
        /// the declared members still converts and reaches the caller as an unnamed enum value.
        /// </summary>
        extern ESRI.ArcGIS.Carto.esriServerHTMLPopupType IMapTableInfo2.HTMLPopupType
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// DisplayField is marshaled as a BSTR, the same way as Name. Each read allocates a new
        /// managed string.
        /// </summary>
        extern string IMapTableInfo2.DisplayField
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// OIDFieldName is another BSTR getter. Like the other IMapTableInfo2 members, it is
        /// reachable only through an IMapTableInfo2 cast.
        /// </summary>
        extern string IMapTableInfo2.OIDFieldName
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// HasSubtype is read-only. Like the other getters in this group, its value comes live from
        /// the native object on each access.
        /// </summary>
        extern bool IMapTableInfo2.HasSubtype
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }


        /// <summary>
        /// DefinitionExpression hands its string back through an out parameter rather than a return
        /// value. The caller passes an uninitialized variable, and the marshaler fills it from the
        /// returned BSTR and frees that BSTR. The method is public, so no cast is needed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void DefinitionExpression([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string DefinitionExpression);
        /// <summary>
        /// Class-typed callers read this public ID. Callers holding an IMapTableInfo2 reference go
        /// through the explicit ID declared at the top of the class.
        /// </summary>
        public virtual extern int ID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// ParentLayerID is a read-only integer fetched from the native object on each access.
        /// </summary>
        public virtual extern int ParentLayerID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// SubLayers returns an ILongArray interface, and its entries are read through ILongArray's
        /// own members. Because the getter caches nothing, read it again after any change to see
        /// current contents.
        /// </summary>
        public virtual extern ESRI.ArcGIS.esriSystem.ILongArray SubLayers { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
    }

    /// <summary>
    /// MapLayerInfosClass wraps a creatable native list of IMapLayerInfo items. It adds
    /// IXMLVersionSupport alongside the same XML and stream persistence interfaces used by the
    /// single-item class.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("F549491E-3FA9-4773-AA7C-A99A2D317C55")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
public class MapLayerInfosClass : MapLayerInfos, IMapLayerInfos, ESRI.ArcGIS.esriSystem.IXMLSerialize, ESRI.ArcGIS.esriSystem.IXMLVersionSupport, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IPersist
    {
	/// <summary>
	/// Count is fetched from the native list on every read. Read it again after Add, Insert, Remove
	/// or RemoveAll rather than keeping an earlier value.
	/// </summary>
	public virtual extern int Count { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Remove takes a position rather than an item, so callers must know the item's place in
        /// the list.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void Remove([System.Runtime.InteropServices.In] int Index);

        /// <summary>
        /// RemoveAll empties the native list in one call, after which Count reads zero.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void RemoveAll();

        /// <summary>
        /// Add takes the item as a COM interface pointer. A managed IMapLayerInfo implementation
        /// would be passed through a COM callable wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void Add([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IMapLayerInfo MapLayerInfo);

        /// <summary>
        /// Insert takes the position first and the item second. This order is the reverse of the
        /// usual item-only signature of Add.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void Insert([System.Runtime.InteropServices.In] int Index, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IMapLayerInfo MapLayerInfo);

        /// <summary>
        /// Serialize writes the whole list through the supplied IXMLSerializeData.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void Serialize([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);

        /// <summary>
        /// Deserialize fills the native list from the supplied IXMLSerializeData.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void Deserialize([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);

        /// <summary>
        /// SpecialName and the get_ prefix are present, but no property is declared, so C# callers
        /// call get_MinNamespaceSupported() as a method. It belongs to IXMLVersionSupport and
        /// returns a string marshaled from a BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
public virtual extern string get_MinNamespaceSupported();

        /// <summary>
        /// GetClassID reports this list coclass's CLSID so that a stream reader can recreate a list
        /// before calling Load.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void GetClassID(out System.Guid pClassID);

        /// <summary>
        /// The list's dirty state is held natively, and a Save with nonzero fClearDirty clears it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void IsDirty();

        /// <summary>
        /// Load reads the list from the IStream's current position.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void Load([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);

        /// <summary>
        /// Save writes the list to the stream. A nonzero fClearDirty, such as 1, also clears the
        /// dirty flag.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void Save([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [System.Runtime.InteropServices.In] int fClearDirty);

        /// <summary>
        /// GetSizeMax gives a 64-bit byte bound for what Save on this list would write.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);

        /// <summary>
        /// This GetClassID is reachable only through an IPersist-typed reference.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.esriSystem.IPersist.GetClassID(out System.Guid pClassID);
        /// <summary>
        /// get_Element is an indexed getter exposed as a plain method that takes an int position.
        /// It returns the item as an IMapLayerInfo interface, and a null pointer from the native
        /// side becomes null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] public virtual extern ESRI.ArcGIS.Carto.IMapLayerInfo get_Element([System.Runtime.InteropServices.In] int Index);
    }

    /// <summary>
    /// MapReaderClass is creatable and pairs IMapReader with ISupportErrorInfo. The second
    /// interface lets the runtime ask the object for error details when one of its calls fails.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.Guid("CBE900D4-AF66-4E4E-A957-AC839B1770CD")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
public class MapReaderClass : MapReader, IMapReader, ESRI.ArcGIS.esriSystem.ISupportErrorInfo
    {
        /// <summary>
        /// The path is marshaled as a BSTR that exists only for the duration of the call, and a
        /// null string arrives natively as a null BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void Open([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FilePath);

        /// <summary>
        /// Close takes no arguments and returns nothing. Any effect it has is visible only through
        /// the native object's later behavior.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void Close();

        /// <summary>
        /// Per the ISupportErrorInfo standard, InterfaceSupportsErrorInfo answers for the interface
        /// whose IID is passed by reference. When a call fails, the runtime consults this before
        /// turning the failure into a managed exception carrying the object's error description.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void InterfaceSupportsErrorInfo([System.Runtime.InteropServices.In] ref System.Guid riid);
    }

    /// <summary>
    /// Unlike the creatable classes in this namespace, MapSelectionClass carries no FCanCreate
    /// type-library flag. It also differs in combining a feature enumerator with selection
    /// commands.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("85DCFD05-8E4F-11D4-A697-00508B4A4114")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
public class MapSelectionClass : MapSelection, ESRI.ArcGIS.Geodatabase.IEnumFeature, ESRI.ArcGIS.Geodatabase.IEnumFeatureSetup, ISelection
    {
        /// <summary>
        /// Next returns the next IFeature as an interface pointer. The cursor position lives in the
        /// native object, so every reference to this selection advances the same cursor.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
public virtual extern ESRI.ArcGIS.Geodatabase.IFeature Next();

        /// <summary>
        /// Reset acts on the shared native cursor. It therefore also affects any other code
        /// iterating the same selection object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void Reset();

        /// <summary>
        /// get_Recycling and set_Recycling are SpecialName methods with no declared property.
        /// Class-typed callers call them as methods, while IEnumFeatureSetup callers use the
        /// explicit Recycling property further down.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
public virtual extern bool get_Recycling();

        /// <summary>
        /// The setter's parameter keeps the spelling recyling as declared. Positional calls are
        /// unaffected, but a named argument must use that exact name.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
public virtual extern void set_Recycling(bool recyling);

        /// <summary>
        /// get_AllFields reads the same setting that IEnumFeatureSetup exposes as the AllFields
        /// property. It is offered here as a method for class-typed references.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
public virtual extern bool get_AllFields();

        /// <summary>
        /// set_AllFields is called as a method. C# property syntax works only through an
        /// IEnumFeatureSetup cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
public virtual extern void set_AllFields(bool AllFields);

        /// <summary>
        /// Each Can method takes no arguments and returns a bool query, and each pairs by name with
        /// a void action further down. CanCut pairs with Cut, CanCopy with Copy, and so on through
        /// SelectAll.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern bool CanCut();

        /// <summary>
        /// CanCopy reports on the current native selection. Its answer can change as soon as the
        /// selection changes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern bool CanCopy();

        /// <summary>
        /// CanPaste is a bool query with no arguments, answered by the native object at call time.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern bool CanPaste();

        /// <summary>
        /// CanClear is queried fresh each time, with no caching on the managed side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern bool CanClear();

        /// <summary>
        /// CanSelectAll is a plain bool query paired with SelectAll below.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern bool CanSelectAll();

        /// <summary>
        /// The action methods return nothing, so their effect shows only through later native
        /// state, such as what Next yields afterwards.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void Cut();

        /// <summary>
        /// Copy takes no arguments and reports no result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void Copy();

        /// <summary>
        /// Paste takes no arguments and reports no result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void Paste();

        /// <summary>
        /// Clear acts on the shared native selection. Every reference to this object sees the
        /// change.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void Clear();

        /// <summary>
        /// SelectAll also alters the native selection seen by Next.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void SelectAll();

        /// <summary>
        /// Draw renders onto the given IDisplay. The ITrackCancel argument gives the native code a
        /// way to check for cancellation while it draws.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void Draw([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel CancelTracker);

        // IEnumFeatureSetup members, as the interface declares them.
        extern bool ESRI.ArcGIS.Geodatabase.IEnumFeatureSetup.Recycling { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)] set; }
        /// <summary>
        /// The explicit AllFields property serves callers holding an IEnumFeatureSetup reference.
        /// Class-typed callers use get_AllFields and set_AllFields instead.
        /// </summary>
        extern bool ESRI.ArcGIS.Geodatabase.IEnumFeatureSetup.AllFields { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)] set; }
    }

    /// <summary>
    /// MapServerBasicSublayerClass has no FCanCreate flag. It implements layer, legend, geodataset,
    /// persistence and server-sublayer interfaces over one native object, so settings made through
    /// one interface are held in that shared object.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("2FEA41B6-D3EF-41AC-B037-622DF3C1388D")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
public class MapServerBasicSublayerClass : MapServerBasicSublayer, IMapServerSublayer, IMapServerSublayer2, IMapServerGroupLayer, ESRI.ArcGIS.Carto.ILayer, ESRI.ArcGIS.Carto.ILegendInfo, ESRI.ArcGIS.Geodatabase.IGeoDataset, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.Carto.ILayerGeneralProperties, ESRI.ArcGIS.Carto.ILayerDrawingProperties
    {
        /// <summary>
        /// Valid is an explicit read-only ILayer member, so it is readable only through an ILayer
        /// cast.
        /// </summary>
        extern bool ESRI.ArcGIS.Carto.ILayer.Valid { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

		/// <summary>
		/// Name marshals as a BSTR in both directions. The getter's BSTR is converted and freed by
		/// the marshaler, and the setter's BSTR is allocated for the call and released after it.
		/// </summary>
		extern string ESRI.ArcGIS.Carto.ILayer.Name
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			set;
		}

        /// <summary>
        /// HasLabels exposes only a getter, while ShowLabels below can also be set.
        /// </summary>
        extern bool ESRI.ArcGIS.Carto.IMapServerSublayer2.HasLabels
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// ShowLabels is read and written through IMapServerSublayer2 only. The setter's bool is
        /// passed in and not returned.
        /// </summary>
        extern bool ESRI.ArcGIS.Carto.IMapServerSublayer2.ShowLabels
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The setter marks its value as In only, so nothing flows back to the caller through
            // it.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In]
            set;
        }

        /// <summary>
        /// ScaleSymbols is another IMapServerSublayer2 read/write flag held by the native object.
        /// </summary>
        extern bool ESRI.ArcGIS.Carto.IMapServerSublayer2.ScaleSymbols
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The ScaleSymbols setter passes its value in only.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In]
            set;
        }

        /// <summary>
        /// LayerDescription returns an ILayerDescription interface. A null pointer from the native
        /// side arrives as null.
        /// </summary>
        extern ESRI.ArcGIS.Carto.ILayerDescription ESRI.ArcGIS.Carto.IMapServerSublayer2.LayerDescription
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// One call carries a single Show flag together with a whole ILongArray of layer IDs.
        /// Showing some layers and hiding others therefore needs separate calls, one per flag
        /// value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void ShowLayers([System.Runtime.InteropServices.In] bool Show, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ILongArray LayerIDs);

        /// <summary>
        /// This Draw takes an esriDrawPhase before the display and cancel tracker. A caller
        /// rendering in phases calls it once per phase.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void Draw([System.Runtime.InteropServices.In] ESRI.ArcGIS.esriSystem.esriDrawPhase DrawPhase, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel TrackCancel);

        /// <summary>
        /// get_SpatialReference is a public method for class-typed callers. The
        /// IGeoDataset.SpatialReference property further down serves interface-typed callers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
public virtual extern ESRI.ArcGIS.Geometry.ISpatialReference get_SpatialReference();

        /// <summary>
        /// get_Extent likewise pairs with the explicit IGeoDataset.Extent property and returns an
        /// IEnvelope interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
public virtual extern ESRI.ArcGIS.Geometry.IEnvelope get_Extent();

        /// <summary>
        /// The stream-persistence members here come from IPersistStream alone. This class lists no
        /// separate IPersist interface, so it declares no explicit IPersist.GetClassID.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void GetClassID(out System.Guid pClassID);

        /// <summary>
        /// The sublayer's dirty state is native and is cleared by a Save with nonzero fClearDirty.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void IsDirty();

        /// <summary>
        /// Load reads the sublayer's state from the stream's current position.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void Load([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);

        /// <summary>
        /// Save writes the sublayer's state, and fClearDirty works as a COM BOOL, where nonzero
        /// clears the flag.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void Save([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [System.Runtime.InteropServices.In] int fClearDirty);

        /// <summary>
        /// GetSizeMax bounds the bytes Save would write for this sublayer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);

        // IGeoDataset members, as the interface declares them.
        extern ESRI.ArcGIS.Geometry.ISpatialReference ESRI.ArcGIS.Geodatabase.IGeoDataset.SpatialReference { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        /// <summary>
        /// The explicit Extent is reachable only through an IGeoDataset reference.
        /// </summary>
        extern ESRI.ArcGIS.Geometry.IEnvelope ESRI.ArcGIS.Geodatabase.IGeoDataset.Extent { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        /// <summary>
        /// Visible is a public read/write property whose value lives in the native object and is
        /// fetched on every read.
        /// </summary>
        public virtual extern bool Visible { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// AreaOfInterest is read-only and returns an IEnvelope interface.
        /// </summary>
        public virtual extern ESRI.ArcGIS.Geometry.IEnvelope AreaOfInterest { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
    }

    /// <summary>
    /// MapServerBookmarkClass is creatable. It carries XML and stream persistence for a single
    /// bookmark object that also implements IMapArea.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("B7BE7672-F6CB-4C3E-BAE9-65018B26463B")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
public class MapServerBookmarkClass : MapServerBookmark, IMapArea, IMapServerBookmark, ESRI.ArcGIS.esriSystem.IXMLSerialize, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IPersist
    {
        /// <summary>
        /// Serialize writes the bookmark into the supplied IXMLSerializeData.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void Serialize([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);

        /// <summary>
        /// Deserialize fills the bookmark from the supplied IXMLSerializeData.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void Deserialize([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);

        /// <summary>
        /// GetClassID reports the bookmark coclass CLSID so that a stream reader can recreate it
        /// before calling Load.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void GetClassID(out System.Guid pClassID);

        /// <summary>
        /// The bookmark's dirty state is held natively.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void IsDirty();

        /// <summary>
        /// Load reads the bookmark from the stream's current position.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void Load([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);

        /// <summary>
        /// Save writes the bookmark to the stream, and a nonzero fClearDirty clears its dirty flag.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void Save([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [System.Runtime.InteropServices.In] int fClearDirty);

        /// <summary>
        /// GetSizeMax returns a 64-bit byte bound for one saved bookmark.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);

        /// <summary>
        /// This GetClassID is reachable only through an IPersist cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.esriSystem.IPersist.GetClassID(out System.Guid pClassID);
    }

    /// <summary>
    /// MapServerBookmarksClass is a creatable native list of IMapServerBookmark items. It has the
    /// same add, insert and remove shape as the layer-info list.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("2EAA5ECA-3597-4747-8F0B-C52B559C01C7")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
public class MapServerBookmarksClass : MapServerBookmarks, IMapServerBookmarks, ESRI.ArcGIS.esriSystem.IXMLSerialize, ESRI.ArcGIS.esriSystem.IXMLVersionSupport, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IPersist
    {
        /// <summary>
        /// Remove takes a position, so the caller must know where the bookmark sits.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void Remove([System.Runtime.InteropServices.In] int Index);

        /// <summary>
        /// RemoveAll empties the native bookmark list.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void RemoveAll();

        /// <summary>
        /// Add passes the bookmark as a COM interface pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void Add([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IMapServerBookmark bookmark);

        /// <summary>
        /// Insert takes the position before the bookmark.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void Insert([System.Runtime.InteropServices.In] int Index, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IMapServerBookmark bookmark);

        /// <summary>
        /// Serialize writes the whole bookmark list as XML.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void Serialize([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);

        /// <summary>
        /// Deserialize fills the bookmark list from the supplied IXMLSerializeData.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void Deserialize([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);

        /// <summary>
        /// get_MinNamespaceSupported is called as a method because no property wraps it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
public virtual extern string get_MinNamespaceSupported();

        /// <summary>
        /// GetClassID gives the bookmark-list CLSID that a stream reader needs before calling Load.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void GetClassID(out System.Guid pClassID);

        /// <summary>
        /// The list's dirty state stays in the native object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void IsDirty();

        /// <summary>
        /// Load reads the list from the IStream's current position.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void Load([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);

        /// <summary>
        /// Save writes the list, and a nonzero fClearDirty resets the dirty flag.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void Save([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [System.Runtime.InteropServices.In] int fClearDirty);

        /// <summary>
        /// GetSizeMax bounds the bytes Save would write for the list.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);

        /// <summary>
        /// This GetClassID is reachable only through an IPersist-typed reference.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.esriSystem.IPersist.GetClassID(out System.Guid pClassID);
    }
}
