#pragma warning disable 1591

namespace ESRI.ArcGIS.GlobeCore
{

    /// <summary>
    /// Wraps the height-properties coclass. ClassInterfaceType.None means no class interface is
    /// generated, so callers reach the object only through the interfaces listed on the
    /// declaration. FCanCreate records that the type library allows clients to create this coclass
    /// directly.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.GuidAttribute("69FBCDDF-43DE-4227-8B7C-A19CC688B913")]
    public class GlobeHeightPropertiesClass : ESRI.ArcGIS.GlobeCore.GlobeHeightProperties, ESRI.ArcGIS.GlobeCore.IGlobeHeightProperties2, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IPersist
    {

        /// <summary>
        /// Apply takes a globe and a layer, both marshaled as COM interface pointers, and the In
        /// attributes mark them as input only. No member in this file uses PreserveSig, so a
        /// failing HRESULT from the COM object surfaces as a managed exception rather than a return
        /// code.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Apply([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.GlobeCore.IGlobe pGlobe, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ILayer pLayer);

        /// <summary>
        /// The method is void, so its result comes back through ppNewGeometry, wrapped by the
        /// runtime around the returned COM geometry. bIgnoreOffsetAndScale is a managed bool, which
        /// COM interop marshals by default as a VARIANT_BOOL: true crosses as -1 and false as 0.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ApplyFeatureProperties([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.GlobeCore.IGlobeDisplay pDisplay, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeature pFeature, [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcGIS.Geometry.IGeometry ppNewGeometry, [System.Runtime.InteropServices.InAttribute()] bool bIgnoreOffsetAndScale);

        /// <summary>
        /// GetClassID writes the object's class id into pClassID. In the standard COM persistence
        /// pattern, this Guid is stored next to the saved bytes so a fresh object of the same class
        /// can be created before Load is called.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out System.Guid pClassID);

        /// <summary>
        /// IsDirty is the IPersistStream member that concerns the object's unsaved-changes state,
        /// the same state that Save's fClearDirty argument controls.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();

        /// <summary>
        /// Load reads the object's state from pstm. Under the IPersistStream contract, the stream
        /// must be positioned at data that an earlier Save wrote, and reading proceeds forward from
        /// that position.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Load([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);

        /// <summary>
        /// Save writes the object's state to pstm at the stream's current position. fClearDirty is
        /// a 4-byte COM BOOL rather than a managed bool. Pass 1, or any nonzero value, to clear the
        /// dirty state after the write; pass 0 to leave it set.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Save([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [System.Runtime.InteropServices.InAttribute()] int fClearDirty);

        /// <summary>
        /// GetSizeMax reports through pcbSize an upper bound on the bytes the next Save will write,
        /// so a caller can size a buffer beforehand. The 64-bit unsigned count is carried in the
        /// _ULARGE_INTEGER struct.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);

        /// <summary>
        /// This explicit implementation gives IPersist its own slot. A call made through an
        /// IPersist reference binds here, while a call on a GlobeHeightPropertiesClass reference
        /// binds to the public GetClassID.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.esriSystem.IPersist.GetClassID(out System.Guid pClassID);
    }

    /// <summary>
    /// Wraps the helper coclass, reached through IGlobeHelperPub. Every member is void, so results
    /// return only through out parameters, and a failure surfaces only as an exception.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.GuidAttribute("A5330AEA-2419-4E96-B6D1-49AE806B990E")]
    public class GlobeHelperClass : ESRI.ArcGIS.GlobeCore.GlobeHelper, ESRI.ArcGIS.GlobeCore.IGlobeHelperPub
    {

        /// <summary>
        /// AddGlobeProperties takes a layer, a globe display, an esriGlobeLayerType value and
        /// bIsChildLayer. The enumeration crosses as its underlying integer, and the flag crosses
        /// as a VARIANT_BOOL.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AddGlobeProperties([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ILayer pLayer, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.GlobeCore.IGlobeDisplay pGlobeDisplay, [System.Runtime.InteropServices.InAttribute()] ESRI.ArcGIS.GlobeCore.esriGlobeLayerType layerType, [System.Runtime.InteropServices.InAttribute()] bool bIsChildLayer);

        /// <summary>
        /// The properties found for pLayer come back through ppGlobeLayerProperties. The runtime
        /// wraps the interface pointer so the COM object stays alive while the managed wrapper is
        /// reachable.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void FindGlobeLayerProperties([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ILayer pLayer, [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcGIS.GlobeCore.IGlobeLayerProperties ppGlobeLayerProperties);

        /// <summary>
        /// The path parameters in this class are managed strings marshaled as BSTRs. For each call,
        /// the runtime builds a BSTR from the string and passes that to the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CreateAllCacheSubDirectoriesInPath([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string fullPath);

        /// <summary>
        /// DeleteLayerCacheDirectory takes one layer cache path, marshaled the same way as the path
        /// above, and returns nothing to the caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DeleteLayerCacheDirectory([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string layerCacheFullPath);

        /// <summary>
        /// This method takes the full path of a globe cache directory, whereas the method above
        /// takes the path of a single layer cache.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DeleteAllowedLayerCachesInGlobeCacheDirectory([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string globeCacheFullPath);

        /// <summary>
        /// AdjustGCS360 takes only a layer interface and returns nothing. The name is used as it
        /// stands.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AdjustGCS360([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ILayer pLayer);

        /// <summary>
        /// SyncExtrusionProperties has the same shape as the method above: one layer interface in,
        /// and nothing out.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SyncExtrusionProperties([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ILayer pLayer);

        /// <summary>
        /// The three flags are not adjacent. bConsolidate comes before pGlobeDisplay, and
        /// bMapConsolidated and bStrictOnDemand come after it, so positional callers must keep that
        /// order. groupCacheName crosses as a BSTR, and parentProps returns a globe layer
        /// properties interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetGroupLayerCache([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IGroupLayer pGroupLayer, [System.Runtime.InteropServices.InAttribute()] bool bConsolidate, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.GlobeCore.IGlobeDisplay pGlobeDisplay, [System.Runtime.InteropServices.InAttribute()] bool bMapConsolidated, [System.Runtime.InteropServices.InAttribute()] bool bStrictOnDemand, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string groupCacheName, [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcGIS.GlobeCore.IGlobeLayerProperties parentProps);
    }

    /// <summary>
    /// Wraps the globe layer coclass, which implements a broad set of interfaces covering layer,
    /// extensions, events, effects, data layer, geodataset, connection points, stream persistence,
    /// publishing and layer info. Many values appear twice: once as public get_/set_ methods on the
    /// class, and once as an explicit interface property that serves calls made through that
    /// interface.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.GuidAttribute("EB2E11DD-269D-4E07-B61A-31C7667F0167")]
    public class GlobeLayerClass : ESRI.ArcGIS.GlobeCore.GlobeLayer, ESRI.ArcGIS.Carto.ILayer, ESRI.ArcGIS.GlobeCore.IGlobeLayer, ESRI.ArcGIS.Carto.ILayerExtensions, ESRI.ArcGIS.Carto.ILayerEvents, ESRI.ArcGIS.Carto.ILayerEffects, ESRI.ArcGIS.Carto.IDataLayer, ESRI.ArcGIS.Geodatabase.IGeoDataset, ESRI.ArcGIS.Display.IConnectionPointContainer, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.Carto.IPublishLayer, ESRI.ArcGIS.Carto.ILayerInfo
    {
        /// <summary>
        /// This explicit ILayer.Valid serves calls through an ILayer reference. The public
        /// get_Valid below serves calls made directly on a GlobeLayerClass reference.
        /// </summary>
        extern bool ESRI.ArcGIS.Carto.ILayer.Valid { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }


        /// <summary>
        /// Name is a read-write property. The getter turns the returned BSTR into a managed string,
        /// and the setter passes the managed string to COM as a BSTR.
        /// </summary>
        public virtual extern string Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }


        /// <summary>
        /// SpecialName marks this as accessor-style metadata, but no class property named Valid
        /// exists, so C# code calls it as an ordinary method, get_Valid().
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern bool get_Valid();

        /// <summary>
        /// get_AreaOfInterest returns an envelope interface. A caller holding an ILayer reference
        /// binds instead to the explicit get-only ILayer.AreaOfInterest near the end of the class.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geometry.IEnvelope get_AreaOfInterest();

        /// <summary>
        /// The scale pairs act as read-write properties split into methods. Read with
        /// get_MinimumScale(), and write with set_MinimumScale(value), passing the double by value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern double get_MinimumScale();

        /// <summary>
        /// set_MinimumScale passes MinScale by value as a double and returns nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern void set_MinimumScale([System.Runtime.InteropServices.InAttribute()] double MinScale);

        /// <summary>
        /// get_MaximumScale is the read half of the maximum-scale pair.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern double get_MaximumScale();

        /// <summary>
        /// set_MaximumScale passes MaxScale by value as a double.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern void set_MaximumScale([System.Runtime.InteropServices.InAttribute()] double MaxScale);

        /// <summary>
        /// get_Visible and set_Visible serve callers holding the class type. Callers holding ILayer
        /// go through the explicit ILayer.Visible property near the end of the class.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern bool get_Visible();

        /// <summary>
        /// Visible is passed as a VARIANT_BOOL.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern void set_Visible([System.Runtime.InteropServices.InAttribute()] bool Visible);

        /// <summary>
        /// get_ShowTips and set_ShowTips form a bool pair marshaled as VARIANT_BOOL.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern bool get_ShowTips();

        /// <summary>
        /// set_ShowTips takes the flag as Show.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern void set_ShowTips([System.Runtime.InteropServices.InAttribute()] bool Show);

        /// <summary>
        /// get_TipText takes a location as x and y plus a Tolerance, all doubles passed by value.
        /// It returns the text as a BSTR, which becomes a managed string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_TipText([System.Runtime.InteropServices.InAttribute()] double x, [System.Runtime.InteropServices.InAttribute()] double y, [System.Runtime.InteropServices.InAttribute()] double Tolerance);

        /// <summary>
        /// get_Cached and set_Cached form another VARIANT_BOOL pair.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern bool get_Cached();

        /// <summary>
        /// set_Cached takes the new flag as Cached.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern void set_Cached([System.Runtime.InteropServices.InAttribute()] bool Cached);

        /// <summary>
        /// get_SupportedDrawPhases returns a plain int, while Draw takes a single esriDrawPhase
        /// value, so the caller converts between the two.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern int get_SupportedDrawPhases();

        /// <summary>
        /// SpatialReference is a public read-write property. The getter returns an
        /// ISpatialReference interface, and the setter passes one into the COM object.
        /// </summary>
        public virtual extern ESRI.ArcGIS.Geometry.ISpatialReference SpatialReference { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// Draw takes the phase, the target display and a TrackCancel object, all as inputs only.
        /// The display and TrackCancel cross as interface pointers to the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Draw([System.Runtime.InteropServices.InAttribute()] ESRI.ArcGIS.esriSystem.esriDrawPhase DrawPhase, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel TrackCancel);

        /// <summary>
        /// Extensions are addressed by the integer Index used by get_Extension and RemoveExtension,
        /// and get_ExtensionCount reports how many there are.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern int get_ExtensionCount();

        /// <summary>
        /// The extension is marshaled as IUnknown, so the managed result is a plain object. Casting
        /// it to an interface makes the runtime call QueryInterface, and the cast throws
        /// InvalidCastException if the object lacks that interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
        public virtual extern object get_Extension([System.Runtime.InteropServices.InAttribute()] int Index);

        /// <summary>
        /// ext is marshaled as IUnknown. A managed object passed here is exposed to COM through a
        /// COM-callable wrapper that the runtime creates.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AddExtension([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object ext);

        /// <summary>
        /// RemoveExtension takes the same kind of Index as get_Extension.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RemoveExtension([System.Runtime.InteropServices.InAttribute()] int Index);

        /// <summary>
        /// VisibilityChanged takes currentState as a VARIANT_BOOL input and returns nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void VisibilityChanged([System.Runtime.InteropServices.InAttribute()] bool currentState);

        /// <summary>
        /// get_SupportsTransparency, get_SupportsContrastChange and get_SupportsBrightnessChange
        /// are read-only, unlike SupportsInteractive, which has both a setter and a getter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern bool get_SupportsTransparency();

        /// <summary>
        /// get_SupportsContrastChange returns a VARIANT_BOOL converted to bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern bool get_SupportsContrastChange();

        /// <summary>
        /// get_SupportsBrightnessChange is read-only in the same way.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern bool get_SupportsBrightnessChange();

        /// <summary>
        /// set_SupportsInteractive takes supported as a VARIANT_BOOL, and the getter below reads
        /// the same flag name back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern void set_SupportsInteractive([System.Runtime.InteropServices.InAttribute()] bool supported);

        /// <summary>
        /// get_SupportsInteractive is the read half of the pair.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern bool get_SupportsInteractive();

        /// <summary>
        /// Transparency, Contrast and Brightness are all carried as 16-bit short values. Callers
        /// holding ILayerEffects go through the explicit ILayerEffects.Transparency near the end of
        /// the class.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern short get_Transparency();

        /// <summary>
        /// set_Transparency passes alpha as a short.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern void set_Transparency([System.Runtime.InteropServices.InAttribute()] short alpha);

        /// <summary>
        /// get_Contrast returns a short.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern short get_Contrast();

        /// <summary>
        /// set_Contrast passes ContrastValue as a short.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern void set_Contrast([System.Runtime.InteropServices.InAttribute()] short ContrastValue);

        /// <summary>
        /// get_Brightness returns a short.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern short get_Brightness();

        /// <summary>
        /// set_Brightness passes BrightnessValue as a short.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern void set_Brightness([System.Runtime.InteropServices.InAttribute()] short BrightnessValue);

        /// <summary>
        /// get_DataSourceName returns an IName interface. Callers holding IDataLayer go through the
        /// explicit IDataLayer.DataSourceName near the end of the class.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.IName get_DataSourceName();

        /// <summary>
        /// set_DataSourceName passes an IName interface pointer into the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern void set_DataSourceName([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IName Name);

        /// <summary>
        /// get_DataSourceSupported takes an IName and returns a bool converted from VARIANT_BOOL.
        /// It shares its parameter type with set_DataSourceName and Connect.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern bool get_DataSourceSupported([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IName Name);

        /// <summary>
        /// Connect takes pOptRepairName as an IName input and returns its outcome as a bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool Connect([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IName pOptRepairName);

        /// <summary>
        /// get_RelativeBase and set_RelativeBase exchange a path string as a BSTR in each
        /// direction.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_RelativeBase();

        /// <summary>
        /// set_RelativeBase passes basePath to COM as a BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern void set_RelativeBase([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string basePath);


        /// <summary>
        /// Extent is get-only and returns an envelope interface.
        /// </summary>
        public virtual extern ESRI.ArcGIS.Geometry.IEnvelope Extent { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }

        /// <summary>
        /// EnumConnectionPoints follows the standard IConnectionPointContainer contract. It returns
        /// through ppEnum an enumerator over the layer's outgoing event interfaces.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void EnumConnectionPoints([System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcGIS.Display.IEnumConnectionPoints ppEnum);

        /// <summary>
        /// riid is passed by ref to match the REFIID pointer parameter of the COM signature, and In
        /// marks it as input. Per the IConnectionPoint standard, a sink is attached by calling
        /// Advise on the returned ppCP.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void FindConnectionPoint([System.Runtime.InteropServices.InAttribute()] ref System.Guid riid, [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcGIS.Display.IConnectionPoint ppCP);

        /// <summary>
        /// The persistence members follow the same IPersistStream contract as in the
        /// height-properties class. Load reads what Save wrote, and GetSizeMax bounds the byte
        /// count Save writes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out System.Guid pClassID);

        /// <summary>
        /// IsDirty takes no arguments and returns nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();

        /// <summary>
        /// Load reads from pstm at its current position.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Load([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);

        /// <summary>
        /// Pass fClearDirty as 1 to clear the dirty state after writing, or 0 to keep it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Save([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [System.Runtime.InteropServices.InAttribute()] int fClearDirty);

        /// <summary>
        /// pcbSize receives the upper bound as a _ULARGE_INTEGER.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);

        /// <summary>
        /// get_SupportsPublishing returns a VARIANT_BOOL converted to bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern bool get_SupportsPublishing();

        /// <summary>
        /// get_PublishingDescription returns a BSTR converted to a managed string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_PublishingDescription();

        /// <summary>
        /// get_DataValid returns a bool, separate from get_Valid.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern bool get_DataValid();

        /// <summary>
        /// get_DataDetails takes bsPadding as a BSTR and returns another BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_DataDetails([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bsPadding);

        /// <summary>
        /// PrepareForPublishing takes no arguments and returns nothing, so its effect stays inside
        /// the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PrepareForPublishing();

        /// <summary>
        /// The four image getters return OLE_HANDLE values as 32-bit ints. ComAliasName only
        /// records the type-library alias, so the managed caller sees a plain int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("esriSystem.OLE_HANDLE")]
        public virtual extern int get_SmallImage();

        /// <summary>
        /// get_SmallSelectedImage returns an OLE_HANDLE as an int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("esriSystem.OLE_HANDLE")]
        public virtual extern int get_SmallSelectedImage();

        /// <summary>
        /// get_LargeImage returns an OLE_HANDLE as an int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("esriSystem.OLE_HANDLE")]
        public virtual extern int get_LargeImage();

        /// <summary>
        /// get_LargeSelectedImage returns an OLE_HANDLE as an int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("esriSystem.OLE_HANDLE")]
        public virtual extern int get_LargeSelectedImage();
        /// <summary>
        /// This explicit read-write ILayer.Visible serves callers holding an ILayer reference,
        /// alongside the public get_Visible and set_Visible methods.
        /// </summary>
        extern bool ESRI.ArcGIS.Carto.ILayer.Visible { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// This explicit read-write IDataLayer.DataSourceName serves callers holding an IDataLayer
        /// reference.
        /// </summary>
        extern ESRI.ArcGIS.esriSystem.IName ESRI.ArcGIS.Carto.IDataLayer.DataSourceName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// This explicit ILayerEffects.Transparency serves callers holding an ILayerEffects
        /// reference, again as a short.
        /// </summary>
        extern short ESRI.ArcGIS.Carto.ILayerEffects.Transparency { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// This explicit get-only ILayer.AreaOfInterest pairs with the public get_AreaOfInterest.
        /// </summary>
        extern ESRI.ArcGIS.Geometry.IEnvelope ESRI.ArcGIS.Carto.ILayer.AreaOfInterest { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
    }

    /// <summary>
    /// Wraps the layer factory coclass, exposed through ILayerFactory. get_CanCreate and Create
    /// take the same kind of IUnknown inputObject, so one object can be tested first and then
    /// passed to Create.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.GuidAttribute("F6449FE8-7370-49F3-9DEE-5722E3553F41")]
    public class GlobeLayerFactoryClass : ESRI.ArcGIS.GlobeCore.GlobeLayerFactory, ESRI.ArcGIS.Carto.ILayerFactory
    {

        /// <summary>
        /// get_PublicName returns a BSTR converted to a managed string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_PublicName();

        /// <summary>
        /// get_LayerCategory returns a BSTR converted to a managed string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_LayerCategory();

        /// <summary>
        /// LoadLayers takes no input and returns its layers as an IEnumLayer enumerator.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Carto.IEnumLayer LoadLayers();

        /// <summary>
        /// inputObject is marshaled as IUnknown, so any COM object, or any managed object through a
        /// COM-callable wrapper, can be passed in. The answer returns as a bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern bool get_CanCreate([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object inputObject);

        /// <summary>
        /// Create returns an IEnumLayer rather than a single layer, so the caller walks the
        /// enumerator to reach each created layer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Carto.IEnumLayer Create([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object inputObject);
    }
}
#pragma warning restore 1591
