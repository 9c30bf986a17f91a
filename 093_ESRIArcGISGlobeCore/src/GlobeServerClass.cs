/*
 * Declares the managed face of a COM coclass whose members return globe layer data: layer and
 * legend information, configuration bytes, tiles, symbols, textures, identify and find results,
 * and cache details. It also takes requests over binary, string and REST channels. No member has a
 * managed body. Every method and accessor is extern with InternalCall, so the runtime forwards
 * each call to the COM object created from the class's GUID, through the interface that owns the
 * member. IGlobeServer2, IGlobeServer3 and IGlobeServer4 get explicit copies of the same
 * signatures, while the public virtual members answer the class itself and any listed interface
 * that has no explicit member of that name.
 */
namespace ESRI.ArcGIS.GlobeCore {
  
  
  /// <summary>
  /// CoClass for GlobeServer.
  /// </summary>
  [System.Runtime.InteropServices.ComImport()]
  [System.Runtime.InteropServices.Guid("3A3D684D-9420-4D19-9E27-92AE8389E8B9")]
  [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
  [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
  public class GlobeServerClass : GlobeServer, 
    ESRI.ArcGIS.esriSystem.IObjectConstruct, 
    ESRI.ArcGIS.esriSystem.IRequestHandler, 
    ESRI.ArcGIS.esriSystem.IRequestHandler2, 
    ESRI.ArcGIS.esriSystem.ILogSupport, 
    ESRI.ArcGIS.esriSystem.IObjectActivate, 
    IGlobeServer, 
    IGlobeServer2, 
    IGlobeServer3, 
    IGlobeServer4, 
    IGlobeServerObjects, 
    IGlobeServerSetup, 
    ESRI.ArcGIS.Server.IServerObject, 
    ESRI.ArcGIS.Server.IServerObjectExtensionManager, 
    ESRI.ArcGIS.esriSystem.IRESTRequestHandler {
        /// <summary>
        /// Takes a property set as a COM interface pointer. Nothing is returned, so a failure in
        /// the COM object reaches the caller only as a managed exception raised by the interop
        /// layer. The class has no fields, so whatever the set configures lives in the COM object,
        /// not here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Construct([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet props);
        
        /// <summary>
        /// Public binary handler. IRequestHandler2 has its own explicit member with this exact
        /// signature below, so a call made through an IRequestHandler2 reference is bound to that
        /// member, not this one. The request array is passed by ref but marked [In], so the
        /// marshaler treats it as input to the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern byte[] HandleBinaryRequest([System.Runtime.InteropServices.In()] ref byte[] request);
        
        /// <summary>
        /// Both inputs and the result cross as BSTRs. A null managed string is passed as a null
        /// BSTR, and the returned BSTR becomes a managed string. As with the binary handler,
        /// IRequestHandler2 has a separate explicit member of the same shape.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string HandleStringRequest([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Capabilities, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string request);
        
        /// <summary>
        /// Reachable only through an IRequestHandler2 reference. Code that holds a GlobeServerClass
        /// variable and calls HandleBinaryRequest gets the public member above, which belongs to a
        /// different interface slot. Keep both signatures identical, or the explicit one stops
        /// compiling against its interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern byte[] ESRI.ArcGIS.esriSystem.IRequestHandler2.HandleBinaryRequest([System.Runtime.InteropServices.In()] ref byte[] request);
        
        /// <summary>
        /// Explicit IRequestHandler2 string handler. Callers must cast to IRequestHandler2 to reach
        /// it, and its capabilities and request strings are marshaled as BSTRs in the same way as
        /// in the public handler.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        extern string ESRI.ArcGIS.esriSystem.IRequestHandler2.HandleStringRequest([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Capabilities, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string request);
        
        /// <summary>
        /// Unlike HandleBinaryRequest, this takes a capabilities string next to the byte request,
        /// in the same order as HandleStringRequest. Its distinct name means no explicit copy is
        /// needed, and it is callable directly on the class.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern byte[] HandleBinaryRequest2([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Capabilities, [System.Runtime.InteropServices.In()] ref byte[] request);
        
        /// <summary>
        /// Hands an ILog interface pointer to the COM object. The class keeps no managed reference
        /// to the log, since it declares no fields.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void InitLogging([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ILog Log);
        
        /// <summary>
        /// Takes no arguments and returns nothing. Any state that activation switches is held by
        /// the COM object, and any failure arrives as an exception from the interop call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Activate();
        
        /// <summary>
        /// The counterpart of Activate with the same shape. No managed bookkeeping pairs the two
        /// calls, so matching them is left to the caller and the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Deactivate();
        
        /// <summary>
        /// The get_ prefix together with SpecialName marks this as the accessor of a COM property
        /// that takes a parentID argument. C# cannot declare a named property with parameters, so
        /// callers invoke it as a method, get_LayerInfos(parentID), and receive an interface
        /// pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IGlobeLayerInfos get_LayerInfos([System.Runtime.InteropServices.In()] int parentID);
        
        /// <summary>
        /// Layer IDs go in as an ILongArray interface pointer, not a managed int array, so the
        /// caller builds and fills an ILongArray before the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IGlobeLegendInfos GetLegendInfos([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ILongArray LayerIDs);
        
        /// <summary>
        /// Returns one layer's result as a byte array marshaled back from COM. GetConfiguration
        /// below has the same parameter list under a different name, so the two are separate COM
        /// methods.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern byte[] GetConfig([System.Runtime.InteropServices.In()] int LayerID);
        
        /// <summary>
        /// Takes a face index next to the layer ID, the same leading pair that GetTile uses. The
        /// result comes back as a byte array.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern byte[] GetMQT([System.Runtime.InteropServices.In()] int LayerID, [System.Runtime.InteropServices.In()] int face);
        
        /// <summary>
        /// Same signature as GetConfig but a distinct COM method, so swapping one call for the
        /// other changes which member runs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern byte[] GetConfiguration([System.Runtime.InteropServices.In()] int LayerID);
        
        /// <summary>
        /// Addresses one tile by five ints passed by value: layer, face, level, row and column.
        /// Nothing on the managed side checks their ranges before the call reaches the COM object.
        /// For example, GetTile(0, 2, 5, 10, 7) passes those five numbers through unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern byte[] GetTile([System.Runtime.InteropServices.In()] int LayerID, [System.Runtime.InteropServices.In()] int face, [System.Runtime.InteropServices.In()] int level, [System.Runtime.InteropServices.In()] int row, [System.Runtime.InteropServices.In()] int column);
        
        /// <summary>
        /// Symbol IDs are passed as an ILongArray, so any number of IDs travel in one call, and all
        /// the answers return together in a single byte array.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern byte[] GetSymbols([System.Runtime.InteropServices.In()] int LayerID, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ILongArray pSymbolIDs);
        
        /// <summary>
        /// Same shape as GetSymbols, with texture IDs in the ILongArray. GetTexturesEx further down
        /// adds a getDDT flag to this pair of inputs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern byte[] GetTextures([System.Runtime.InteropServices.In()] int LayerID, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ILongArray pTextureIDs);
        
        /// <summary>
        /// Takes no layer ID, unlike the other byte-returning members, so its result is not tied to
        /// a single layer by any argument.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern byte[] GetAnimation();
        
        /// <summary>
        /// Takes a layer ID, an oid and a geometry passed as an interface pointer. The results come
        /// back as an IGlobeServerIdentifyResults interface pointer, not a managed collection.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IGlobeServerIdentifyResults Identify([System.Runtime.InteropServices.In()] int LayerID, [System.Runtime.InteropServices.In()] int oid, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry searchShape);
        
        /// <summary>
        /// searchString and searchFields are BSTRs and contains is a bool without a MarshalAs, so
        /// it uses the interop default for bool. searchFields is one string, not a list, so more
        /// than one field must be packed into that string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IGlobeServerFindResults Find([System.Runtime.InteropServices.In()] int LayerID, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string searchString, [System.Runtime.InteropServices.In()] bool contains, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string searchFields);
        
        /// <summary>
        /// Returns a BSTR for one layer, converted to a managed string on return.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetVirtualCacheDirectory([System.Runtime.InteropServices.In()] int LayerID);
        
        /// <summary>
        /// Same shape as GetVirtualCacheDirectory, keyed by layer ID and returning a string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetCacheName([System.Runtime.InteropServices.In()] int LayerID);
        
        /// <summary>
        /// Version and the indexer below are declared only as explicit interface members. They can
        /// be read only through an IGlobeServer, IGlobeServer2, IGlobeServer3 or IGlobeServer4
        /// reference, never on a GlobeServerClass variable.
        /// </summary>
        extern float ESRI.ArcGIS.GlobeCore.IGlobeServer.Version {
            // InternalCall sits on the get accessor rather than on the property, because the
            // accessor is the method the runtime actually routes to COM.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Default indexer of IGlobeServer. It takes a parentID and returns an int, while
        /// get_LayerInfos takes the same argument and returns IGlobeLayerInfos, so they are
        /// different COM members.
        /// </summary>
        extern int ESRI.ArcGIS.GlobeCore.IGlobeServer.this[[System.Runtime.InteropServices.In()] int parentID] {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// IGlobeServer2 declares its own Version, so a cast to IGlobeServer2 reads this slot and
        /// not the IGlobeServer one above. The same holds for each later interface version.
        /// </summary>
        extern float ESRI.ArcGIS.GlobeCore.IGlobeServer2.Version {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// A separate parentID indexer for IGlobeServer2 with the same int result as the
        /// IGlobeServer one. It is reachable only through an IGlobeServer2 reference.
        /// </summary>
        extern int ESRI.ArcGIS.GlobeCore.IGlobeServer2.this[[System.Runtime.InteropServices.In()] int parentID] {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// From here through GetCacheName, the IGlobeServer2 methods repeat the public signatures
        /// one for one. Because each is explicit, editing a public signature above does not change
        /// these slots, and each one must keep matching its own interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern IGlobeLegendInfos ESRI.ArcGIS.GlobeCore.IGlobeServer2.GetLegendInfos([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ILongArray LayerIDs);
        
        /// <summary>
        /// IGlobeServer2 copy of GetConfig. A call through an IGlobeServer2 reference lands here
        /// instead of on the public member.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern byte[] ESRI.ArcGIS.GlobeCore.IGlobeServer2.GetConfig([System.Runtime.InteropServices.In()] int LayerID);
        
        /// <summary>
        /// IGlobeServer2 copy of GetMQT, taking the same layer and face pair.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern byte[] ESRI.ArcGIS.GlobeCore.IGlobeServer2.GetMQT([System.Runtime.InteropServices.In()] int LayerID, [System.Runtime.InteropServices.In()] int face);
        
        /// <summary>
        /// IGlobeServer2 copy of GetConfiguration. It stays distinct from GetConfig, just as the
        /// public pair does.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern byte[] ESRI.ArcGIS.GlobeCore.IGlobeServer2.GetConfiguration([System.Runtime.InteropServices.In()] int LayerID);
        
        /// <summary>
        /// IGlobeServer2 copy of GetTile. It takes the same five by-value ints in the same order,
        /// and nothing checks them before COM.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern byte[] ESRI.ArcGIS.GlobeCore.IGlobeServer2.GetTile([System.Runtime.InteropServices.In()] int LayerID, [System.Runtime.InteropServices.In()] int face, [System.Runtime.InteropServices.In()] int level, [System.Runtime.InteropServices.In()] int row, [System.Runtime.InteropServices.In()] int column);
        
        /// <summary>
        /// IGlobeServer2 copy of GetSymbols. The IDs still travel as an ILongArray interface
        /// pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern byte[] ESRI.ArcGIS.GlobeCore.IGlobeServer2.GetSymbols([System.Runtime.InteropServices.In()] int LayerID, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ILongArray pSymbolIDs);
        
        /// <summary>
        /// IGlobeServer2 copy of GetTextures. IGlobeServer2 has no GetTexturesEx here; that member
        /// first appears after the IGlobeServer3 block.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern byte[] ESRI.ArcGIS.GlobeCore.IGlobeServer2.GetTextures([System.Runtime.InteropServices.In()] int LayerID, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ILongArray pTextureIDs);
        
        /// <summary>
        /// IGlobeServer2 copy of GetAnimation, which takes no arguments.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern byte[] ESRI.ArcGIS.GlobeCore.IGlobeServer2.GetAnimation();
        
        /// <summary>
        /// IGlobeServer2 copy of Identify. The geometry and the result both cross as interface
        /// pointers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern IGlobeServerIdentifyResults ESRI.ArcGIS.GlobeCore.IGlobeServer2.Identify([System.Runtime.InteropServices.In()] int LayerID, [System.Runtime.InteropServices.In()] int oid, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry searchShape);
        
        /// <summary>
        /// IGlobeServer2 copy of Find, with the same BSTR strings and bool flag as the public one.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern IGlobeServerFindResults ESRI.ArcGIS.GlobeCore.IGlobeServer2.Find([System.Runtime.InteropServices.In()] int LayerID, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string searchString, [System.Runtime.InteropServices.In()] bool contains, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string searchFields);
        
        /// <summary>
        /// IGlobeServer2 copy of GetVirtualCacheDirectory. It returns a BSTR that becomes a managed
        /// string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        extern string ESRI.ArcGIS.GlobeCore.IGlobeServer2.GetVirtualCacheDirectory([System.Runtime.InteropServices.In()] int LayerID);
        
        /// <summary>
        /// IGlobeServer2 copy of GetCacheName, which ends the IGlobeServer2 block.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        extern string ESRI.ArcGIS.GlobeCore.IGlobeServer2.GetCacheName([System.Runtime.InteropServices.In()] int LayerID);
        
        /// <summary>
        /// Public, and returns a Carto ICacheControlInfo interface pointer. IGlobeServer3 and
        /// IGlobeServer4 each declare an explicit copy below, so a cast to either of those reaches
        /// its own copy instead of this member.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Carto.ICacheControlInfo GetCacheControlInfo();
        
        /// <summary>
        /// IGlobeServer3's own Version slot. It has the same float type as the earlier ones but is
        /// a separate explicit member.
        /// </summary>
        extern float ESRI.ArcGIS.GlobeCore.IGlobeServer3.Version {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// IGlobeServer3's parentID indexer, reachable only through an IGlobeServer3 reference.
        /// </summary>
        extern int ESRI.ArcGIS.GlobeCore.IGlobeServer3.this[[System.Runtime.InteropServices.In()] int parentID] {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Start of the IGlobeServer3 explicit block. It repeats every IGlobeServer2 method and
        /// adds GetCacheControlInfo at the end.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern IGlobeLegendInfos ESRI.ArcGIS.GlobeCore.IGlobeServer3.GetLegendInfos([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ILongArray LayerIDs);
        
        /// <summary>
        /// IGlobeServer3 copy of GetConfig, taking one layer ID and returning bytes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern byte[] ESRI.ArcGIS.GlobeCore.IGlobeServer3.GetConfig([System.Runtime.InteropServices.In()] int LayerID);
        
        /// <summary>
        /// IGlobeServer3 copy of GetMQT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern byte[] ESRI.ArcGIS.GlobeCore.IGlobeServer3.GetMQT([System.Runtime.InteropServices.In()] int LayerID, [System.Runtime.InteropServices.In()] int face);
        
        /// <summary>
        /// IGlobeServer3 copy of GetConfiguration, still distinct from GetConfig.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern byte[] ESRI.ArcGIS.GlobeCore.IGlobeServer3.GetConfiguration([System.Runtime.InteropServices.In()] int LayerID);
        
        /// <summary>
        /// IGlobeServer3 copy of GetTile, with the five ints in the order layer, face, level, row,
        /// column.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern byte[] ESRI.ArcGIS.GlobeCore.IGlobeServer3.GetTile([System.Runtime.InteropServices.In()] int LayerID, [System.Runtime.InteropServices.In()] int face, [System.Runtime.InteropServices.In()] int level, [System.Runtime.InteropServices.In()] int row, [System.Runtime.InteropServices.In()] int column);
        
        /// <summary>
        /// IGlobeServer3 copy of GetSymbols.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern byte[] ESRI.ArcGIS.GlobeCore.IGlobeServer3.GetSymbols([System.Runtime.InteropServices.In()] int LayerID, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ILongArray pSymbolIDs);
        
        /// <summary>
        /// IGlobeServer3 copy of GetTextures, without the getDDT flag.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern byte[] ESRI.ArcGIS.GlobeCore.IGlobeServer3.GetTextures([System.Runtime.InteropServices.In()] int LayerID, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ILongArray pTextureIDs);
        
        /// <summary>
        /// IGlobeServer3 copy of GetAnimation.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern byte[] ESRI.ArcGIS.GlobeCore.IGlobeServer3.GetAnimation();
        
        /// <summary>
        /// IGlobeServer3 copy of Identify.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern IGlobeServerIdentifyResults ESRI.ArcGIS.GlobeCore.IGlobeServer3.Identify([System.Runtime.InteropServices.In()] int LayerID, [System.Runtime.InteropServices.In()] int oid, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry searchShape);
        
        /// <summary>
        /// IGlobeServer3 copy of Find.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern IGlobeServerFindResults ESRI.ArcGIS.GlobeCore.IGlobeServer3.Find([System.Runtime.InteropServices.In()] int LayerID, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string searchString, [System.Runtime.InteropServices.In()] bool contains, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string searchFields);
        
        /// <summary>
        /// IGlobeServer3 copy of GetVirtualCacheDirectory.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        extern string ESRI.ArcGIS.GlobeCore.IGlobeServer3.GetVirtualCacheDirectory([System.Runtime.InteropServices.In()] int LayerID);
        
        /// <summary>
        /// IGlobeServer3 copy of GetCacheName.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        extern string ESRI.ArcGIS.GlobeCore.IGlobeServer3.GetCacheName([System.Runtime.InteropServices.In()] int LayerID);
        
        /// <summary>
        /// IGlobeServer3's explicit GetCacheControlInfo. Callers holding an IGlobeServer3 reference
        /// reach this member, not the public one.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern ESRI.ArcGIS.Carto.ICacheControlInfo ESRI.ArcGIS.GlobeCore.IGlobeServer3.GetCacheControlInfo();
        
        /// <summary>
        /// Adds a getDDT flag to the layer ID and texture ID array of GetTextures. It is a separate
        /// COM method, so passing false here is still a call to GetTexturesEx, not to GetTextures.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern byte[] GetTexturesEx([System.Runtime.InteropServices.In()] int LayerID, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ILongArray pTextureIDs, [System.Runtime.InteropServices.In()] bool getDDT);
        
        /// <summary>
        /// IGlobeServer4's own Version slot, the last of the four float Version members.
        /// </summary>
        extern float ESRI.ArcGIS.GlobeCore.IGlobeServer4.Version {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// IGlobeServer4's parentID indexer, the last of the four int indexers.
        /// </summary>
        extern int ESRI.ArcGIS.GlobeCore.IGlobeServer4.this[[System.Runtime.InteropServices.In()] int parentID] {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Start of the IGlobeServer4 explicit block. It repeats the IGlobeServer3 members and ends
        /// with its own copy of GetTexturesEx.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern IGlobeLegendInfos ESRI.ArcGIS.GlobeCore.IGlobeServer4.GetLegendInfos([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ILongArray LayerIDs);
        
        /// <summary>
        /// IGlobeServer4 copy of GetConfig.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern byte[] ESRI.ArcGIS.GlobeCore.IGlobeServer4.GetConfig([System.Runtime.InteropServices.In()] int LayerID);
        
        /// <summary>
        /// IGlobeServer4 copy of GetMQT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern byte[] ESRI.ArcGIS.GlobeCore.IGlobeServer4.GetMQT([System.Runtime.InteropServices.In()] int LayerID, [System.Runtime.InteropServices.In()] int face);
        
        /// <summary>
        /// IGlobeServer4 copy of GetConfiguration.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern byte[] ESRI.ArcGIS.GlobeCore.IGlobeServer4.GetConfiguration([System.Runtime.InteropServices.In()] int LayerID);
        
        /// <summary>
        /// IGlobeServer4 copy of GetTile, with the same five by-value ints.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern byte[] ESRI.ArcGIS.GlobeCore.IGlobeServer4.GetTile([System.Runtime.InteropServices.In()] int LayerID, [System.Runtime.InteropServices.In()] int face, [System.Runtime.InteropServices.In()] int level, [System.Runtime.InteropServices.In()] int row, [System.Runtime.InteropServices.In()] int column);
        
        /// <summary>
        /// IGlobeServer4 copy of GetSymbols.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern byte[] ESRI.ArcGIS.GlobeCore.IGlobeServer4.GetSymbols([System.Runtime.InteropServices.In()] int LayerID, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ILongArray pSymbolIDs);
        
        /// <summary>
        /// IGlobeServer4 copy of GetTextures. The flagged variant is at the end of this block.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern byte[] ESRI.ArcGIS.GlobeCore.IGlobeServer4.GetTextures([System.Runtime.InteropServices.In()] int LayerID, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ILongArray pTextureIDs);
        
        /// <summary>
        /// IGlobeServer4 copy of GetAnimation.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern byte[] ESRI.ArcGIS.GlobeCore.IGlobeServer4.GetAnimation();
        
        /// <summary>
        /// IGlobeServer4 copy of Identify.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern IGlobeServerIdentifyResults ESRI.ArcGIS.GlobeCore.IGlobeServer4.Identify([System.Runtime.InteropServices.In()] int LayerID, [System.Runtime.InteropServices.In()] int oid, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry searchShape);
        
        /// <summary>
        /// IGlobeServer4 copy of Find.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern IGlobeServerFindResults ESRI.ArcGIS.GlobeCore.IGlobeServer4.Find([System.Runtime.InteropServices.In()] int LayerID, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string searchString, [System.Runtime.InteropServices.In()] bool contains, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string searchFields);
        
        /// <summary>
        /// IGlobeServer4 copy of GetVirtualCacheDirectory.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        extern string ESRI.ArcGIS.GlobeCore.IGlobeServer4.GetVirtualCacheDirectory([System.Runtime.InteropServices.In()] int LayerID);
        
        /// <summary>
        /// IGlobeServer4 copy of GetCacheName.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        extern string ESRI.ArcGIS.GlobeCore.IGlobeServer4.GetCacheName([System.Runtime.InteropServices.In()] int LayerID);
        
        /// <summary>
        /// IGlobeServer4 copy of GetCacheControlInfo, separate from both the public member and the
        /// IGlobeServer3 copy.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern ESRI.ArcGIS.Carto.ICacheControlInfo ESRI.ArcGIS.GlobeCore.IGlobeServer4.GetCacheControlInfo();
        
        /// <summary>
        /// IGlobeServer4's explicit GetTexturesEx. A call through an IGlobeServer4 reference lands
        /// here, while the public GetTexturesEx above serves calls made on the class.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern byte[] ESRI.ArcGIS.GlobeCore.IGlobeServer4.GetTexturesEx([System.Runtime.InteropServices.In()] int LayerID, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ILongArray pTextureIDs, [System.Runtime.InteropServices.In()] bool getDDT);
        
        /// <summary>
        /// Takes one path string as a BSTR and returns nothing. A failure shows up only as an
        /// exception from the interop call, and the class keeps no record of the path it was given.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Init([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string docFile);
        
        /// <summary>
        /// Same shape as Init but takes a layer file path. Which of the two a caller uses, and in
        /// what order, is settled by the COM object, not by anything in this class.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void InitFromLayer([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string layerFile);
        
        /// <summary>
        /// Read-only. Only a get accessor exists, and its BSTR result is converted to a managed
        /// string each time it is read.
        /// </summary>
        public virtual extern string ConfigurationName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
        
        /// <summary>
        /// Read-only like ConfigurationName. Each read is a fresh call into the COM object, with no
        /// managed cache.
        /// </summary>
        public virtual extern string TypeName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
        
        /// <summary>
        /// The class ID goes in as a string, not a Guid, so the caller must format it before the
        /// call. The match comes back as an IServerObjectExtension interface pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Server.IServerObjectExtension FindExtensionByCLSID([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string CLSID);
        
        /// <summary>
        /// Same lookup as FindExtensionByCLSID, keyed by a type name string and returning an
        /// IServerObjectExtension interface pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Server.IServerObjectExtension FindExtensionByTypeName([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
        
        /// <summary>
        /// Six BSTR inputs go in, and the response body returns as a byte array. responseProperties
        /// is an out BSTR, so it needs no value before the call and is assigned from the COM side
        /// when the call returns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern byte[] HandleRESTRequest([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Capabilities, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string resourceName, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string operationName, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string operationInput, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string outputFormat, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string requestProperties, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string responseProperties);
        
        /// <summary>
        /// Takes no arguments and returns a BSTR, converted to a managed string on return.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetSchema();
    }
}
