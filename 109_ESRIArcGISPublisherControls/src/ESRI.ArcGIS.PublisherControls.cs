/*
 * Declares six COM-imported coclass wrappers for the ArcReader publisher controls: a globe, a
 * layer, a map, a page layout, a unit converter and a configuration object. None of them holds
 * managed state, and every method is an extern InternalCall stub, so the runtime forwards each
 * call through the runtime-callable wrapper to the native object whose CLSID is given in the
 * class's Guid attribute. Data crosses the boundary as COM types: BSTR strings, VARIANT_BOOL where
 * marked, VARIANT for object parameters and interface pointers for object results. Objects pass
 * between the classes through those interfaces: globes hand out ARLayer instances, searches take
 * an ArcReaderSearchDef, and the page layout and unit converter accept an ARMap.
 */
namespace ESRI.ArcGIS.PublisherControls
{

    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("7844069E-C7AB-4D3F-A87E-28946AD3A263")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]    
    public class ARGlobeClass : IARGlobe, ARGlobe
    {
        /// <summary>
        /// Each DispId is the dispatch identifier the native type library assigns to the member,
        /// and late-bound IDispatch calls find the method by this number rather than by name, so
        /// renumbering or reordering these attributes breaks dispatch even if the C# signature
        /// still compiles. The bookmark identifier is marshaled as UnmanagedType.Struct, which
        /// turns the managed object into a VARIANT whose type follows the argument's runtime type,
        /// for example an int becomes VT_I4 and a string becomes VT_BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ZoomToBookmark([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vBookmarkID);
        /// <summary>
        /// Takes the same VARIANT-marshaled identifier as ZoomToBookmark, so whatever value kinds
        /// one accepts are passed the same way to the other; the two differ only in the native
        /// member their DispIds reach.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CenterAtBookmark([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vBookmarkID);
        /// <summary>
        /// SpecialName plus the get_ prefix mark this as the getter half of an indexed COM
        /// property; C# cannot declare a named indexed property, so callers invoke
        /// get_AnimationName(index) directly as a method. The returned BSTR is converted to a
        /// managed string by the marshaler.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern string get_AnimationName([System.Runtime.InteropServices.In] int index);
        /// <summary>
        /// Like the bookmark methods, the animation identifier travels as a VARIANT, so the value
        /// the caller passes, such as an index or a name read back through get_AnimationName,
        /// decides the VARIANT type the native code receives.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PlayAnimation([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vAnimationID);
        /// <summary>
        /// Indexed property getter that returns a COM interface pointer wrapped as ARLayer, which
        /// gives callers the way into the ARLayerClass members below without constructing one
        /// themselves.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern ARLayer get_ARLayer([System.Runtime.InteropServices.In] int index);
        /// <summary>
        /// The two doubles are passed by value, longitude first and latitude second; swapping the
        /// argument order compiles silently because both have the same type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CenterAt([System.Runtime.InteropServices.In] double longitude, [System.Runtime.InteropServices.In] double latitude);
        /// <summary>
        /// The three coordinates are declared [In, Out] by ref, so the caller must supply
        /// initialized variables (for example double lon = 0, lat = 0, elev = 0) and the native
        /// side writes the results back into them. The bool result is marshaled from a
        /// VARIANT_BOOL, where any nonzero value maps to true.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool GetSurfacePoint([System.Runtime.InteropServices.In] int x, [System.Runtime.InteropServices.In] int y, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref double longitude, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref double latitude, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref double elev);
        [System.Runtime.InteropServices.DispId(16)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ZoomToFullExtent();
        /// <summary>
        /// QueryARFeatures and SearchARFeatures take the same ArcReaderSearchDef interface but
        /// return different interface types, an ARFeatureSet here and an ARFeatureCursor in the
        /// next method, so callers choose between them by the kind of result object they want to
        /// work with.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern ARFeatureSet QueryARFeatures([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ArcReaderSearchDef pSearchDef);
        [System.Runtime.InteropServices.DispId(18)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern ARFeatureCursor SearchARFeatures([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ArcReaderSearchDef pSearchDef);
        /// <summary>
        /// Takes integer screen coordinates rather than geographic ones, and returns the located
        /// feature as a COM interface pointer wrapped as ARFeature.
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern ARFeature LocateARFeature([System.Runtime.InteropServices.In] int x, [System.Runtime.InteropServices.In] int y);
        /// <summary>
        /// SetObserverLocation takes its three values by value, while GetObserverLocation below
        /// returns them through ref parameters in the same longitude, latitude, elevation order, so
        /// a value read by one can be passed straight to the other.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetObserverLocation([System.Runtime.InteropServices.In] double longitude, [System.Runtime.InteropServices.In] double latitude, [System.Runtime.InteropServices.In] double elev);
        /// <summary>
        /// As with GetSurfacePoint, the ref doubles are [In, Out], so callers must initialize them
        /// before the call and read the written values afterwards.
        /// </summary>
        [System.Runtime.InteropServices.DispId(21)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetObserverLocation([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref double longitude, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref double latitude, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref double elev);
    }

    /// <summary>
    /// Same wrapper pattern as the globe class, bound to its own CLSID; it lacks a creatable
    /// type-library flag like the other wrappers here, and in the shown code instances come from
    /// get_ARLayer on a globe.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("EAA2EE21-C586-44BB-B266-BA41F6331C79")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class ARLayerClass : IARLayer, ARLayer
    {
        /// <summary>
        /// Uses DispId 10 for SearchARFeatures whereas the globe and map classes use other numbers
        /// for members of the same name, because each dispatch identifier belongs to its own
        /// interface; copying a DispId from one class to another sends the call to the wrong
        /// member.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern ARFeatureCursor SearchARFeatures([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ArcReaderSearchDef pSearchDef);
        /// <summary>
        /// Returns the four extent values through [In, Out] ref doubles in xMin, yMin, xMax, yMax
        /// order, the same order used by SetExtent and GetExtent on the map and page layout
        /// classes.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetExtent([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref double xMin, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref double yMin, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref double xMax, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref double yMax);
        [System.Runtime.InteropServices.DispId(17)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern ARFeatureSet QueryARFeatures([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ArcReaderSearchDef pSearchDef);
    }

    /// <summary>
    /// Wraps the native map control object; most of its members work on the current display extent,
    /// either reading it (GetExtent, GetFullExtent, ToMapPoint) or changing it (SetExtent, zoom,
    /// pan, center, bookmarks, undo and redo).
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("BCF67011-DB9E-4C39-B207-CF4E28D20029")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]    
    public class ARMapClass : IARMap, ARMap
    {
        /// <summary>
        /// The optional refreshNow argument defaults to false, and C# bakes that default into each
        /// call site, so callers that omit it always send false to the native method; the value
        /// crosses as a VARIANT_BOOL.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Refresh([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.VariantBool)] bool refreshNow = false);
        /// <summary>
        /// Takes the extent as four doubles in xMin, yMin, xMax, yMax order, the same order
        /// GetExtent writes them, so a rectangle read with GetExtent can be passed back unchanged
        /// to restore a view.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetExtent([System.Runtime.InteropServices.In] double xMin, [System.Runtime.InteropServices.In] double yMin, [System.Runtime.InteropServices.In] double xMax, [System.Runtime.InteropServices.In] double yMax);
        [System.Runtime.InteropServices.DispId(11)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetExtent([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref double xMin, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref double yMin, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref double xMax, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref double yMax);
        /// <summary>
        /// GetFullExtent uses the same four-output signature as GetExtent but a different DispId,
        /// so the two calls reach different native members even though their argument lists are
        /// identical.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetFullExtent([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref double xMin, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref double yMin, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref double xMax, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref double yMax);
        [System.Runtime.InteropServices.DispId(14)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ZoomIn([System.Runtime.InteropServices.In] double factor);
        [System.Runtime.InteropServices.DispId(15)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ZoomOut([System.Runtime.InteropServices.In] double factor);
        /// <summary>
        /// The direction is an esriARDirection enum marshaled as its underlying integer, and
        /// screenPercentage is a plain double passed by value.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Pan([System.Runtime.InteropServices.In] esriARDirection direction, [System.Runtime.InteropServices.In] double screenPercentage);
        [System.Runtime.InteropServices.DispId(17)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CenterAt([System.Runtime.InteropServices.In] double xCoord, [System.Runtime.InteropServices.In] double yCoord);
        [System.Runtime.InteropServices.DispId(19)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern ARFeatureSet QueryARFeatures([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ArcReaderSearchDef pSearchDef);
        /// <summary>
        /// Converts integer screen coordinates x and y into map coordinates written back through
        /// the two [In, Out] ref doubles, which the caller must initialize before the call.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ToMapPoint([System.Runtime.InteropServices.In] int x, [System.Runtime.InteropServices.In] int y, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref double xCoord, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref double yCoord);
        /// <summary>
        /// UndoExtent and RedoExtent take no arguments and return nothing, so any state they step
        /// through is held by the native map object and not visible from this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(22)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void UndoExtent();
        [System.Runtime.InteropServices.DispId(24)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RedoExtent();
        /// <summary>
        /// Indexed property getter, called as a method because C# has no named indexed properties;
        /// its index-to-name lookup gives callers a value they can pass as the VARIANT identifier
        /// to ZoomToBookmark or CenterAtBookmark.
        /// </summary>
        [System.Runtime.InteropServices.DispId(27)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern string get_BookmarkName([System.Runtime.InteropServices.In] int index);
        [System.Runtime.InteropServices.DispId(28)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ZoomToBookmark([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vBookmarkID);
        [System.Runtime.InteropServices.DispId(29)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CenterAtBookmark([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vBookmarkID);
        [System.Runtime.InteropServices.DispId(30)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ZoomToFullExtent();
        /// <summary>
        /// Shares its name with the globe and layer methods but binds through DispId 32 on this
        /// class's interface, returning an ARFeatureCursor for the given ArcReaderSearchDef.
        /// </summary>
        [System.Runtime.InteropServices.DispId(32)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern ARFeatureCursor SearchARFeatures([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ArcReaderSearchDef pSearchDef);
    }

    /// <summary>
    /// Wraps the native page layout object; it has the same extent, zoom, pan, center, refresh and
    /// undo/redo members as the map wrapper, plus page-specific zooms and a hit test that hands
    /// back an ARMap.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("DAB87972-0316-4973-852F-F56AE8F9BC42")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]    
    public class ARPageLayoutClass : IARPageLayout, ARPageLayout
    {
        [System.Runtime.InteropServices.DispId(1)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetExtent([System.Runtime.InteropServices.In] double xMin, [System.Runtime.InteropServices.In] double yMin, [System.Runtime.InteropServices.In] double xMax, [System.Runtime.InteropServices.In] double yMax);
        [System.Runtime.InteropServices.DispId(2)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetExtent([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref double xMin, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref double yMin, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref double xMax, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref double yMax);
        /// <summary>
        /// Takes the zoom as an int percentage, unlike ZoomIn and ZoomOut, which take a double
        /// factor.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ZoomToPercent([System.Runtime.InteropServices.In] int percent);
        [System.Runtime.InteropServices.DispId(9)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ZoomToWholePage();
        [System.Runtime.InteropServices.DispId(10)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ZoomToWidth();
        [System.Runtime.InteropServices.DispId(11)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Refresh([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.VariantBool)] bool refreshNow = false);
        /// <summary>
        /// This getter has no index, only an ARMap argument passed as a COM interface pointer, so
        /// the property is keyed by the map object; the result is an esriARExtentType enum returned
        /// as its underlying integer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern esriARExtentType get_MapExtentType([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ARMap pMap);
        /// <summary>
        /// Returns the map found at the given screen position as an ARMap interface pointer, which
        /// can then be passed to get_MapExtentType or to the unit converter's GetLocationAsString.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern ARMap HitTestMap([System.Runtime.InteropServices.In] int x, [System.Runtime.InteropServices.In] int y);
        [System.Runtime.InteropServices.DispId(14)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ZoomIn([System.Runtime.InteropServices.In] double factor);
        [System.Runtime.InteropServices.DispId(15)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ZoomOut([System.Runtime.InteropServices.In] double factor);
        [System.Runtime.InteropServices.DispId(16)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Pan([System.Runtime.InteropServices.In] esriARDirection direction, [System.Runtime.InteropServices.In] double screenPercentage);
        [System.Runtime.InteropServices.DispId(17)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CenterAt([System.Runtime.InteropServices.In] double xCoord, [System.Runtime.InteropServices.In] double yCoord);
        /// <summary>
        /// Counterpart of ARMap.ToMapPoint with the same signature shape: integer screen
        /// coordinates in, page coordinates out through two initialized [In, Out] ref doubles.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ToPagePoint([System.Runtime.InteropServices.In] int x, [System.Runtime.InteropServices.In] int y, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref double xCoord, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref double yCoord);
        [System.Runtime.InteropServices.DispId(22)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void UndoExtent();
        [System.Runtime.InteropServices.DispId(24)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RedoExtent();
    }

    /// <summary>
    /// Wraps the native unit converter; its methods turn numbers and coordinates into display
    /// strings and convert values between esriARUnits, returning strings as BSTRs converted to
    /// managed strings.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("BA27D1BA-0A8A-472B-8478-87321EDB1038")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]    
    public class ARUnitConverterClass : IARUnitConverter, ARUnitConverter
    {
        /// <summary>
        /// Takes a map and a pair of coordinates and returns three strings through [In, Out] BStr
        /// ref parameters, so the caller passes string variables (they may start as null) and reads
        /// the x text, y text and units text written back.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetLocationAsString([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ARMap pMap, [System.Runtime.InteropServices.In] double xCoord, [System.Runtime.InteropServices.In] double yCoord, [System.Runtime.InteropServices.In] esriARUnits displayUnits, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string sXLocation, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string sYLocation, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string sUnits);
        /// <summary>
        /// The plural flag travels as a VARIANT_BOOL, and the case style as the integer value of
        /// esriARCaseAppearance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string EsriUnitsAsString([System.Runtime.InteropServices.In] esriARUnits units, [System.Runtime.InteropServices.In] esriARCaseAppearance caseAppearance, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.VariantBool)] bool bPlural);
        /// <summary>
        /// Returns a plain double by value; both unit arguments are esriARUnits enums passed as
        /// integers, so a conversion and its reverse can be written as ConvertUnits(v, a, b) and
        /// ConvertUnits(result, b, a).
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern double ConvertUnits([System.Runtime.InteropServices.In] double dValue, [System.Runtime.InteropServices.In] esriARUnits inUnits, [System.Runtime.InteropServices.In] esriARUnits outUnits);
        /// <summary>
        /// nDigits is passed as an int and bSeparators as a VARIANT_BOOL; the formatting itself
        /// happens entirely in native code.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string DoubleAsString([System.Runtime.InteropServices.In] double dValue, [System.Runtime.InteropServices.In] int nDigits, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.VariantBool)] bool bSeparators);
        /// <summary>
        /// Same three-string output shape as GetLocationAsString, but it takes longitude and
        /// latitude directly instead of a map and map coordinates.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetLongLatAsString([System.Runtime.InteropServices.In] double longitude, [System.Runtime.InteropServices.In] double latitude, [System.Runtime.InteropServices.In] esriARUnits displayUnits, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string sLongitude, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string sLatitude, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string sUnits);
        [System.Runtime.InteropServices.DispId(6)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string EsriUnitsAsAbbreviatedString([System.Runtime.InteropServices.In] esriARUnits units, [System.Runtime.InteropServices.In] esriARCaseAppearance caseAppearance);
    }

    /// <summary>
    /// The only class here with TypeLibTypeFlags.FCanCreate, which marks it in type-library
    /// metadata as a creatable coclass, unlike the other five wrappers in this namespace.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("424CAD92-F39B-4F60-B176-52E952F6678C")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]    
    public class ArcReaderConfigurationClass : IARConfiguration, ArcReaderConfiguration
    {
        /// <summary>
        /// SetDefaults, Load and Save all act on the configuration state held inside the native
        /// object; the wrapper keeps no copy of it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetDefaults();
        /// <summary>
        /// The file name crosses as a BSTR; Load and Save share this signature and differ only in
        /// DispId.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Load([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sFilename);
        [System.Runtime.InteropServices.DispId(3)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Save([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sFilename);
        /// <summary>
        /// get_BoolSetting and set_BoolSetting share DispId 6 because COM treats them as the get
        /// and put halves of one named, indexed property, and IDispatch tells them apart by the
        /// invoke flag rather than by number. The setting name is the index, so a value written
        /// with set_BoolSetting("x", true) is read with get_BoolSetting("x").
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern bool get_BoolSetting([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sName);
        /// <summary>
        /// The value is the last parameter and is marshaled as a VARIANT_BOOL, matching the COM
        /// convention that a property put takes the index arguments first and the new value last.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern void set_BoolSetting([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sName, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.VariantBool)] bool pVal);
    }
}
