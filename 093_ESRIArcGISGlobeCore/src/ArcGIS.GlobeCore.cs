/*
 * Declares two managed views of unmanaged COM interfaces. Code obtains them by casting a native
 * object, and every call goes straight through the interface's vtable to that object. Almost every
 * member takes an ILayer and either sets one per-layer setting on the native side or reads a
 * per-layer result back. The second interface repeats all slots of the first in the same order and
 * then appends its own members. No managed implementation exists here, so whatever state the calls
 * share lives entirely in the native object behind the pointer.
 */
namespace ESRI.ArcGIS.GlobeCore {
    /// <summary>
    /// ComImport means instances come only from native objects, and the Guid is the interface
    /// identifier used when the runtime queries for it. Because the interface is IUnknown-based,
    /// calls bind by slot position. If a member were inserted before RemoveLayer, a RemoveLayer
    /// call would run whatever native method sits at the next position. Declaration order therefore
    /// has to match the native order exactly.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    [global::System.Runtime.InteropServices.Guid("5C44152F-6D5A-4EC2-BC1F-E13AE9F5C7EE")]
    [global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGlobeDisplayLayers {
        
        /// <summary>
        /// UnmanagedType.Interface passes the layer as a raw COM interface pointer, and In marks it
        /// as input only. No member sets PreserveSig, so a failing HRESULT from the native side is
        /// thrown as an exception instead of being returned.
        /// </summary>
        void AddLayer([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ILayer pLayer);
        
        /// <summary>
        /// Occupies the slot right after AddLayer; keeping the pair adjacent is part of the vtable
        /// layout, not just grouping.
        /// </summary>
        void RemoveLayer([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ILayer pLayer);
        
        /// <summary>
        /// Takes the same single layer pointer as RefreshLayer's neighbours; the two refresh calls
        /// are separate slots, so the names decide which native method runs.
        /// </summary>
        void RefreshLayer([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ILayer pLayer);
        
        /// <summary>
        /// This refresh is a separate native call from RefreshLayer.
        /// </summary>
        void RefreshLayerSelection([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ILayer pLayer);
        
        /// <summary>
        /// A set-only indexer keyed by layer. IndexerName makes its metadata accessor
        /// set_IsLayerVisible, and C# callers write it as displayLayers[layer] = true. No getter is
        /// declared, so visibility cannot be read back through this slot.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610678276)]
        [global::System.Runtime.CompilerServices.IndexerName("IsLayerVisible")]
        bool this[[global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ILayer pLayer] {
            // Applies In to the assigned value. That bool is marshalled as VARIANT_BOOL by default
            // in COM interop, so true arrives natively as -1 and false as 0.
            [param: global::System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// SpecialName marks an accessor of a property that takes a layer argument, which C# cannot
        /// express as a named property. Callers therefore invoke it as a method, for example
        /// set_LayerTransparency(layer, value). The value is a 16-bit short, so an int needs an
        /// explicit cast.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName()]
        void set_LayerTransparency([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ILayer pLayer, [global::System.Runtime.InteropServices.In()] short A_2);
        
        /// <summary>
        /// The flag travels as VARIANT_BOOL like every other bool parameter here.
        /// </summary>
        void SetLayerLightingOption([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ILayer pLayer, [global::System.Runtime.InteropServices.In()] bool isIlluminated);
        
        /// <summary>
        /// Follows the same per-layer setter pattern as SetLayerLightingOption, with a bool flag
        /// for the layer.
        /// </summary>
        void SetLayerShadingMode([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ILayer pLayer, [global::System.Runtime.InteropServices.In()] bool isSmooth);
        
        /// <summary>
        /// The enum crosses the boundary as its underlying integer, so a cast integer outside the
        /// defined members is still sent unchanged.
        /// </summary>
        void SetLayerFaceCulling([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ILayer pLayer, [global::System.Runtime.InteropServices.In()] ESRI.ArcGIS.Analyst3D.esri3DFaceCulling cullMode);
        
        /// <summary>
        /// The int is passed by value with no range check on the managed side.
        /// </summary>
        void SetLayerDepthPriority([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ILayer pLayer, [global::System.Runtime.InteropServices.In()] int depthPrior);
        
        /// <summary>
        /// FRestricted marks this function as restricted in the type library, which hides it from
        /// scripting and macro callers. A C# call through this interface still reaches the vtable
        /// slot normally.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName()]
        [global::System.Runtime.InteropServices.TypeLibFunc(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        void set_Scale3DSymbols([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ILayer pLayer, [global::System.Runtime.InteropServices.In()] bool A_2);
        
        /// <summary>
        /// Another restricted property setter taking a layer and an int; the meaning of the value
        /// is defined by the native object.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName()]
        [global::System.Runtime.InteropServices.TypeLibFunc(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        void set_ImageDrawingPriority([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ILayer pLayer, [global::System.Runtime.InteropServices.In()] int A_2);
        
        /// <summary>
        /// Restricted setter with the same shape as set_ImageDrawingPriority; the two are distinct
        /// slots and must not be swapped.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName()]
        [global::System.Runtime.InteropServices.TypeLibFunc(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        void set_FloatingOrder([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ILayer pLayer, [global::System.Runtime.InteropServices.In()] int A_2);
        
        /// <summary>
        /// The esriGlobeImageSamplingMode value is sent as its underlying integer.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName()]
        [global::System.Runtime.InteropServices.TypeLibFunc(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        void set_ImageSamplingMode([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ILayer pLayer, [global::System.Runtime.InteropServices.In()] ESRI.ArcGIS.GlobeCore.esriGlobeImageSamplingMode A_2);
        
        /// <summary>
        /// Restricted setter taking a VARIANT_BOOL-marshalled flag per layer.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName()]
        [global::System.Runtime.InteropServices.TypeLibFunc(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        void set_PerTileVisibility([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ILayer pLayer, [global::System.Runtime.InteropServices.In()] bool A_2);
        
        /// <summary>
        /// The parameter name differs from its neighbours but the type and marshalling are
        /// identical; names play no part in vtable binding.
        /// </summary>
        void ApplyHeightProperties([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ILayer pGLayer);
        
        /// <summary>
        /// The native out-retval pointer becomes the return value and comes back as a
        /// runtime-callable wrapper over the native object.
        /// </summary>
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        ESRI.ArcGIS.GlobeCore.IGlobeLayerProperties FindGlobeProperties([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ILayer pLayer);
        
        /// <summary>
        /// The envelope comes back through an out parameter rather than as the return value, so the
        /// caller must supply a variable. The method is also restricted.
        /// </summary>
        [global::System.Runtime.InteropServices.TypeLibFunc(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        void CalculateLayerExtent([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ILayer pLayer, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcGIS.Geometry.IEnvelope ppExtent);
        
        /// <summary>
        /// Restricted per-layer call whose parameter is named for a base surface; it is typed as a
        /// plain ILayer like the others.
        /// </summary>
        [global::System.Runtime.InteropServices.TypeLibFunc(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        void ConfigureBaseLayer([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ILayer pBaseSurface);
        
        /// <summary>
        /// Read-only property with an explicit DispId. The returned IArray is a native collection
        /// wrapper, so its contents are whatever the native object holds when the getter runs.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610678291)]
        ESRI.ArcGIS.esriSystem.IArray BaseLayers {
            // The MarshalAs on return makes the getter hand back an interface pointer rather than
            // a variant.
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Another refresh slot, separate from RefreshLayer and RefreshLayerSelection.
        /// </summary>
        void RefreshTextureObjectsLayer([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ILayer pLayer);
        
        /// <summary>
        /// The int return is the native out-retval value, produced by the runtime's
        /// HRESULT-to-exception translation.
        /// </summary>
        int GetMaximumLayerLOD([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ILayer pLayer);
        
        /// <summary>
        /// Two LOD bounds are passed as plain ints; whether the range is inclusive is decided by
        /// the native side.
        /// </summary>
        void GenerateTiles([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ILayer pLayer, [global::System.Runtime.InteropServices.In()] int fromLOD, [global::System.Runtime.InteropServices.In()] int toLOD);
        
        /// <summary>
        /// A getter with an argument, exposed as a method because C# properties cannot take a layer
        /// parameter. The bool result is converted from VARIANT_BOOL.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName()]
        bool get_ParentsAreVisible([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ILayer pLayer);
        
        /// <summary>
        /// The new parent must be a composite layer; both pointers are passed as raw interface
        /// pointers.
        /// </summary>
        void Reparent([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ILayer Layer, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ICompositeLayer newParent);
    }
    
    /// <summary>
    /// A separate interface with its own Guid. COM interop does not place a base interface's
    /// members into a derived interface's vtable, so this one redeclares every base member first,
    /// in the base order, before its own additions.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    [global::System.Runtime.InteropServices.Guid("A1BF002B-4ECB-4328-80BA-DDAE011DAE0C")]
    [global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGlobeDisplayLayers2 : ESRI.ArcGIS.GlobeCore.IGlobeDisplayLayers {
        
        /// <summary>
        /// First of the repeated base slots. Its signature must stay identical to the base
        /// declaration so the slot layout of the two interfaces matches.
        /// </summary>
        void AddLayer([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ILayer pLayer);
        
        void RemoveLayer([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ILayer pLayer);
        
        void RefreshLayer([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ILayer pLayer);
        
        void RefreshLayerSelection([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ILayer pLayer);
        
        /// <summary>
        /// Repeats the set-only visibility indexer with the same DispId and IndexerName as the
        /// base, so it keeps the same accessor name and slot.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610678276)]
        [global::System.Runtime.CompilerServices.IndexerName("IsLayerVisible")]
        bool this[[global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ILayer pLayer] {
            [param: global::System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// Repeated slot with the same 16-bit short value as the base.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName()]
        void set_LayerTransparency([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ILayer pLayer, [global::System.Runtime.InteropServices.In()] short A_2);
        
        void SetLayerLightingOption([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ILayer pLayer, [global::System.Runtime.InteropServices.In()] bool isIlluminated);
        
        void SetLayerShadingMode([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ILayer pLayer, [global::System.Runtime.InteropServices.In()] bool isSmooth);
        
        void SetLayerFaceCulling([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ILayer pLayer, [global::System.Runtime.InteropServices.In()] ESRI.ArcGIS.Analyst3D.esri3DFaceCulling cullMode);
        
        void SetLayerDepthPriority([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ILayer pLayer, [global::System.Runtime.InteropServices.In()] int depthPrior);
        
        /// <summary>
        /// The repeated restricted setters keep the base order; reordering them here would shift
        /// only this interface's slots and break its calls.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName()]
        [global::System.Runtime.InteropServices.TypeLibFunc(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        void set_Scale3DSymbols([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ILayer pLayer, [global::System.Runtime.InteropServices.In()] bool A_2);
        
        [global::System.Runtime.CompilerServices.SpecialName()]
        [global::System.Runtime.InteropServices.TypeLibFunc(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        void set_ImageDrawingPriority([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ILayer pLayer, [global::System.Runtime.InteropServices.In()] int A_2);
        
        [global::System.Runtime.CompilerServices.SpecialName()]
        [global::System.Runtime.InteropServices.TypeLibFunc(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        void set_FloatingOrder([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ILayer pLayer, [global::System.Runtime.InteropServices.In()] int A_2);
        
        [global::System.Runtime.CompilerServices.SpecialName()]
        [global::System.Runtime.InteropServices.TypeLibFunc(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        void set_ImageSamplingMode([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ILayer pLayer, [global::System.Runtime.InteropServices.In()] ESRI.ArcGIS.GlobeCore.esriGlobeImageSamplingMode A_2);
        
        [global::System.Runtime.CompilerServices.SpecialName()]
        [global::System.Runtime.InteropServices.TypeLibFunc(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        void set_PerTileVisibility([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ILayer pLayer, [global::System.Runtime.InteropServices.In()] bool A_2);
        
        /// <summary>
        /// Repeated base slot; it stays in the same position as in the base interface even though
        /// its parameter name differs.
        /// </summary>
        void ApplyHeightProperties([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ILayer pGLayer);
        
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        ESRI.ArcGIS.GlobeCore.IGlobeLayerProperties FindGlobeProperties([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ILayer pLayer);
        
        [global::System.Runtime.InteropServices.TypeLibFunc(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        void CalculateLayerExtent([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ILayer pLayer, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcGIS.Geometry.IEnvelope ppExtent);
        
        [global::System.Runtime.InteropServices.TypeLibFunc(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        void ConfigureBaseLayer([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ILayer pBaseSurface);
        
        /// <summary>
        /// Repeated read-only property, keeping the base DispId.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610678291)]
        ESRI.ArcGIS.esriSystem.IArray BaseLayers {
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        void RefreshTextureObjectsLayer([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ILayer pLayer);
        
        int GetMaximumLayerLOD([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ILayer pLayer);
        
        void GenerateTiles([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ILayer pLayer, [global::System.Runtime.InteropServices.In()] int fromLOD, [global::System.Runtime.InteropServices.In()] int toLOD);
        
        [global::System.Runtime.CompilerServices.SpecialName()]
        bool get_ParentsAreVisible([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ILayer pLayer);
        
        /// <summary>
        /// Last repeated base slot. Everything below is new to this interface and sits after all
        /// inherited positions.
        /// </summary>
        void Reparent([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ILayer Layer, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ICompositeLayer newParent);
        
        /// <summary>
        /// First new member. A property setter taking a layer and a double, called as a method like
        /// the other SpecialName setters.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName()]
        void set_TextureDownsamplingFactor([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ILayer pLayer, [global::System.Runtime.InteropServices.In()] double A_2);
        
        /// <summary>
        /// The texture format enum travels as its underlying integer.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName()]
        void set_TextureCompressionType([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ILayer pLayer, [global::System.Runtime.InteropServices.In()] ESRI.ArcGIS.Analyst3D.esriTextureFormatType A_2);
        
        /// <summary>
        /// Combines an extent, two LOD bounds and two VARIANT_BOOL flags in one call. The bounds
        /// and flags are passed as given, with no checks before the call.
        /// </summary>
        void InvalidateExtent([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ILayer pLayer, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope pExtent, [global::System.Runtime.InteropServices.In()] int minLOD, [global::System.Runtime.InteropServices.In()] int maxLOD, [global::System.Runtime.InteropServices.In()] bool bRedraw, [global::System.Runtime.InteropServices.In()] bool bWaitUntilComplete);
        
        /// <summary>
        /// Three input vectors are passed as interface pointers for the feature chosen by its
        /// integer ID. GetFeatureTransformation reads the same three back.
        /// </summary>
        void SetFeatureTransformation([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ILayer pLayer, [global::System.Runtime.InteropServices.In()] int featureID, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IVector3D pTrans, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IVector3D pScale, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IVector3D pRotate);
        
        /// <summary>
        /// Mirrors SetFeatureTransformation with three out vectors in the same translate, scale,
        /// rotate order. The caller must receive all three.
        /// </summary>
        void GetFeatureTransformation([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ILayer pLayer, [global::System.Runtime.InteropServices.In()] int featureID, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcGIS.Geometry.IVector3D ppTrans, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcGIS.Geometry.IVector3D ppScale, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcGIS.Geometry.IVector3D ppRotate);
        
        /// <summary>
        /// Takes a VARIANT_BOOL visibility flag and an int transparency for one feature ID.
        /// GetFeatureVisibility returns the same pair.
        /// </summary>
        void SetFeatureVisibility([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ILayer pLayer, [global::System.Runtime.InteropServices.In()] int featureID, [global::System.Runtime.InteropServices.In()] bool bVisible, [global::System.Runtime.InteropServices.In()] int Transparency);
        
        /// <summary>
        /// Both results come back through out parameters. The bool has no MarshalAs, so it uses the
        /// default VARIANT_BOOL conversion.
        /// </summary>
        void GetFeatureVisibility([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ILayer pLayer, [global::System.Runtime.InteropServices.In()] int featureID, out bool pbVisible, out int pTransparency);
        
        /// <summary>
        /// Per-layer flag setter, called as set_StrictOnDemandMode(layer, flag).
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName()]
        void set_StrictOnDemandMode([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ILayer pLayer, [global::System.Runtime.InteropServices.In()] bool A_2);
        
        /// <summary>
        /// The count comes back as a double, so converting it to int can overflow when the native
        /// count exceeds int range.
        /// </summary>
        void CountTiles([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ILayer pLayer, [global::System.Runtime.InteropServices.In()] int fromLOD, [global::System.Runtime.InteropServices.In()] int toLOD, out double pCount);
        
        /// <summary>
        /// Uses the same esriTextureFormatType enum as set_TextureCompressionType but is a separate
        /// slot.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName()]
        void set_TextureDisplayType([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ILayer pLayer, [global::System.Runtime.InteropServices.In()] ESRI.ArcGIS.Analyst3D.esriTextureFormatType A_2);
        
        /// <summary>
        /// Returns an int for the given layer through the out-retval translation.
        /// </summary>
        int GetInternalGlobeIndex([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ILayer pLayer);
        
        /// <summary>
        /// Restricted, and takes two independent VARIANT_BOOL flags, so either can be set without
        /// the other.
        /// </summary>
        [global::System.Runtime.InteropServices.TypeLibFunc(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        void DisableWhenNavigating([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ILayer pLayer, [global::System.Runtime.InteropServices.In()] bool bInvisibleWhenNavigating, [global::System.Runtime.InteropServices.In()] bool bDisableFetchingWhenNavigating);
    }
}
