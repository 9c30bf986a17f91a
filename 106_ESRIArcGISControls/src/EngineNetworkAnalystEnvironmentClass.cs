/*
 * Declares a managed proxy for a creatable COM class. Constructing it activates the COM object by
 * its class id. Each extern InternalCall member is forwarded by the runtime to the matching
 * interface slot on that object, so no logic runs in managed code and all state lives in the COM
 * object. The members are named for adding, moving and deleting network locations, solving, and
 * reading directions. Others cover a selected-layer index, error-info and connection-point
 * queries, and the extension Startup and Shutdown pair.
 */
using ESRI.ArcGIS;
using ESRI.ArcGIS.SystemUI;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Output;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.NetworkAnalyst;
using ESRI.ArcGIS.Controls;

namespace ESRI.ArcGIS.Controls {
    
    
    /// <summary>
    /// The Guid is the class id used when the class is created with new. FCanCreate marks it
    /// creatable, and ClassInterfaceType.None means no extra class interface is exposed. The
    /// source-interface list is null-delimited, which is why it ends in separators; it names the
    /// event interface that handlers added through IEngineNetworkAnalystEnvironmentEvents_Event are
    /// bound to via the object's connection points.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.Guid("7DA28A78-4027-4CC8-A8C3-FD31C6F22E9E")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfaces("ESRI.ArcGIS.Controls.IEngineNetworkAnalystEnvironmentEvents\0\0")]
    public class EngineNetworkAnalystEnvironmentClass : EngineNetworkAnalystEnvironment, IEngineNetworkAnalystEnvironment, IEngineNetworkAnalystEnvironmentEvents_Event, IEngineNetworkAnalystHelper, IEngineNetworkAnalystHelper2, IToolSelectedLayer, ISupportErrorInfo, IConnectionPointContainer, IExtension {
        
        /// <summary>
        /// pPoint crosses as a COM interface pointer and Name as a BSTR. PreserveSig is not set, so
        /// a failing HRESULT from the object is raised as an exception instead of being returned.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AddNetworkLocation([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IPoint pPoint, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DeleteAllNetworkLocations();
        
        /// <summary>
        /// The returned interface pointer is wrapped by the runtime in a managed reference before
        /// the caller sees it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern INAStreetDirectionsContainer GetDirections();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Solve();
        
        /// <summary>
        /// These explicit IEngineNetworkAnalystHelper2 members are separate extern slots from the
        /// public methods above. A call made through a Helper2 reference is dispatched through that
        /// interface's own entries, not through the public members.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IEngineNetworkAnalystHelper2.AddNetworkLocation([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IPoint pPoint, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IEngineNetworkAnalystHelper2.DeleteAllNetworkLocations();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern INAStreetDirectionsContainer IEngineNetworkAnalystHelper2.GetDirections();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IEngineNetworkAnalystHelper2.Solve();
        
        /// <summary>
        /// Marshaled like AddNetworkLocation, but the geometry parameter is the broader IGeometry
        /// type, so any geometry passes through the managed layer unchecked.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AddNetworkLocationEx([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IGeometry pGeometry, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
        
        /// <summary>
        /// Name is sent alongside the new point. Any matching of the name to an existing location
        /// happens inside the COM object, not here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void MoveNetworkLocation([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IPoint pPoint, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void MoveNetworkLocationEx([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IGeometry pGeometry, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
        
        /// <summary>
        /// riid is passed by ref because the COM signature takes a pointer to the interface id. A
        /// non-success HRESULT surfaces as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void InterfaceSupportsErrorInfo([System.Runtime.InteropServices.In()] ref System.Guid riid);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void EnumConnectionPoints([System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out IEnumConnectionPoints ppEnum);
        
        /// <summary>
        /// The caller passes an interface id and receives the connection point through the out
        /// parameter. A failing HRESULT is raised as an exception, so ppCP is only usable when the
        /// call returns normally.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void FindConnectionPoint([System.Runtime.InteropServices.In()] ref System.Guid riid, [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out IConnectionPoint ppCP);
        
        /// <summary>
        /// This get_/set_ pair is marked SpecialName, but no property is declared on the class, so
        /// C# callers holding the class type call them as ordinary methods. LayerIndex property
        /// syntax is available only through an IToolSelectedLayer reference, whose explicit
        /// accessors below are separate extern slots.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual extern void set_LayerIndex([System.Runtime.InteropServices.In()] int LayerIndex);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual extern int get_LayerIndex();
        extern int ESRI.ArcGIS.SystemUI.IToolSelectedLayer.LayerIndex { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        
        /// <summary>
        /// Name is read-only: both this getter and the explicit IExtension.Name have no setter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_Name();
        extern string ESRI.ArcGIS.esriSystem.IExtension.Name { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
        
        /// <summary>
        /// initializationData is a VARIANT passed by reference, so the COM object can replace the
        /// caller's value during the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Startup([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object initializationData);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Shutdown();
    }
}
