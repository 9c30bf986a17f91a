//
// ESRI.ArcGIS.TrackingAnalyst.TrackingEngineUtilClass.cs
//
namespace ESRI.ArcGIS.TrackingAnalyst {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using ESRI.ArcGIS;
    using ESRI.ArcGIS.Carto;
    using ESRI.ArcGIS.esriSystem;
    using stdole;
    
    
    /// <summary>
    /// Marking the class ComImport with this Guid makes `new TrackingEngineUtilClass()` create the
    /// COM object registered under that CLSID. The class has no fields and no managed bodies, so
    /// every member below only forwards to that object. ClassInterfaceType.None means no class
    /// interface is generated, so COM clients reach the object only through the interfaces listed
    /// here.
    /// </summary>
    [ComImport]
    [Guid("C88A0E93-855F-11D7-B877-00010265ADC5")]
    [TypeLibType((System.Int16)2)]
    [ClassInterface(ClassInterfaceType.None)]
    public class TrackingEngineUtilClass : TrackingEngineUtil, ITrackingEngineUtil, ITrackingEngineUtil2, IExtension {
        
        /// <summary>
        /// An InternalCall extern has no C# body: the runtime sends the call to the COM object and
        /// turns a failing HRESULT into a thrown exception. FRestricted and FHidden mark the method
        /// in the type library so that object browsers and late-bound scripting do not offer it.
        /// The renderer goes in, and the map and layer come back as COM interface pointers through
        /// the two out parameters.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc((System.Int16)((TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)))]
        public virtual extern void FindRenderersMapAndLayer([In, MarshalAs(UnmanagedType.Interface)] IFeatureRenderer piRenderer, [MarshalAs(UnmanagedType.Interface)] out IMap ppiMap, [MarshalAs(UnmanagedType.Interface)] out ILayer ppiLayer);
        
        /// <summary>
        /// The result is marshaled as a bare IUnknown, so the caller gets an untyped object and
        /// must cast it to the interface it needs.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IUnknown)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc((System.Int16)((TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)))]
        public virtual extern object CreateApplication();
        
        /// <summary>
        /// Each of these Is* checks is answered by the COM object on every call, because this
        /// wrapper caches nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsMapControl();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsApplication();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsRunningInCatalog();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsRunningInArcMap();
        
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc((System.Int16)((TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)))]
        public virtual extern ILayer FindRenderersLayer([In, MarshalAs(UnmanagedType.Interface)] IFeatureRenderer piRenderer, [In, MarshalAs(UnmanagedType.Interface)] IMap piMap);
        
        /// <summary>
        /// Explicit ITrackingEngineUtil2 implementations: a call made through an
        /// ITrackingEngineUtil2 reference goes through that interface's own vtable. A call on the
        /// class reference resolves to the public virtual member of the same name above. Both reach
        /// the same COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc((System.Int16)((TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)))]
        extern void ITrackingEngineUtil2.FindRenderersMapAndLayer([In, MarshalAs(UnmanagedType.Interface)] IFeatureRenderer piRenderer, [MarshalAs(UnmanagedType.Interface)] out IMap ppiMap, [MarshalAs(UnmanagedType.Interface)] out ILayer ppiLayer);
        
        [return: MarshalAs(UnmanagedType.IUnknown)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc((System.Int16)((TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)))]
        extern object ITrackingEngineUtil2.CreateApplication();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool ITrackingEngineUtil2.IsMapControl();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool ITrackingEngineUtil2.IsApplication();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool ITrackingEngineUtil2.IsRunningInCatalog();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool ITrackingEngineUtil2.IsRunningInArcMap();
        
        /// <summary>
        /// These ITrackingEngineUtil2 properties declare only a getter, so code that assigns them
        /// through the interface does not compile.
        /// </summary>
        extern bool ITrackingEngineUtil2.IsValid {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        extern IActiveView ITrackingEngineUtil2.ActiveView {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        extern IMap ITrackingEngineUtil2.FocusMap {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc((System.Int16)((TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)))]
        extern ILayer ITrackingEngineUtil2.FindRenderersLayer([In, MarshalAs(UnmanagedType.Interface)] IFeatureRenderer piRenderer, [In, MarshalAs(UnmanagedType.Interface)] IMap piMap);
        
        extern IMaps ITrackingEngineUtil2.Maps {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// This is the IBasicMap counterpart of FindRenderersLayer, which takes an IMap. It is
        /// restricted and hidden in the same way.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc((System.Int16)((TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)))]
        public virtual extern ILayer FindBasicMapRenderersLayer([In, MarshalAs(UnmanagedType.Interface)] IFeatureRenderer piRenderer, [In, MarshalAs(UnmanagedType.Interface)] IBasicMap piMap);
        
        /// <summary>
        /// This is the IBasicMap counterpart of FindRenderersMapAndLayer. The map comes back
        /// through the first out parameter as an IBasicMap rather than an IMap.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc((System.Int16)((TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)))]
        public virtual extern void FindRenderersBasicMapAndLayer([In, MarshalAs(UnmanagedType.Interface)] IFeatureRenderer piRenderer, [MarshalAs(UnmanagedType.Interface)] out IBasicMap ppiMap, [MarshalAs(UnmanagedType.Interface)] out ILayer ppiLayer);
        
        /// <summary>
        /// The name comes back as a COM BSTR, which the marshaler converts to a managed string.
        /// </summary>
        public virtual extern string Name {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// initializationData is passed by reference as a VARIANT, because MarshalAs Struct on an
        /// object maps to VARIANT. The callee can therefore read any boxed value, and it can also
        /// overwrite the caller's variable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Startup([In, MarshalAs(UnmanagedType.Struct)] ref object initializationData);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Shutdown();
    }
}
