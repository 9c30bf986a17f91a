//
// ESRI.ArcGIS.TrackingAnalyst.TrackingEnvironmentClass.cs
//
namespace ESRI.ArcGIS.TrackingAnalyst {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using ESRI.ArcGIS;
    using ESRI.ArcGIS.Display;
    using ESRI.ArcGIS.Geometry;
    using ESRI.ArcGIS.esriSystem;
    
    
    /// <summary>
    /// ComImport with this CLSID makes `new TrackingEnvironmentClass()` create the registered COM
    /// object, and every member forwards to it. Because the object implements IPersistStream, a
    /// host can write its state into a stream and read it back from one.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [TypeLibType((System.Int16)2)]
    [Guid("EF13642C-42DA-4095-8A5B-C4F9C6A7BBE3")]
    [ClassInterface(ClassInterfaceType.None)]
    public class TrackingEnvironmentClass : TrackingEnvironment, ITrackingEnvironment, ITrackingEnvironment3, ITrackingEnvironment2, ITemporalGraphs, IPersistStream, IDocumentVersionSupportGEN {
        
        /// <summary>
        /// Close and Initialize appear twice. These public virtual versions serve callers that hold
        /// the class type. The explicit ITrackingEnvironment3 versions below serve calls made
        /// through that interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Close();
        
        /// <summary>
        /// pInitializationData travels as a VARIANT by reference, so any boxed value can be passed.
        /// The callee may also write back into the caller's variable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Initialize([In, MarshalAs(UnmanagedType.Struct)] ref object pInitializationData);
        
        /// <summary>
        /// The ITrackingEnvironment3 properties from here through DefaultTemporalLegendGroup have
        /// getters only. Each returns a COM interface pointer that is fetched from the object on
        /// every access.
        /// </summary>
        extern ILabelEngineManager2 ITrackingEnvironment3.LabelEngineManager {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        extern ITAUpdateControl ITrackingEnvironment3.DisplayManager {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        extern ITemporalReference ITrackingEnvironment3.DefaultTemporalReference {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        extern ITemporalLegendGroup ITrackingEnvironment3.DefaultTemporalLegendGroup {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ITrackingEnvironment3.Close();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ITrackingEnvironment3.Initialize([In, MarshalAs(UnmanagedType.Struct)] ref object pInitializationData);
        
        extern bool ITrackingEnvironment3.Licensed {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        extern bool ITrackingEnvironment3.Attached {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// This is the one property in the class with both a getter and a setter, so the value can
        /// be toggled and then read back.
        /// </summary>
        extern bool ITrackingEnvironment3.EnableTemporalDisplayManagement {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [param: In()]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        
        extern bool ITrackingEnvironment3.IsRunningInMapControl {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        extern bool ITrackingEnvironment3.IsRunningInApplication {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        extern bool ITrackingEnvironment3.IsRunningInCatalog {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        extern bool ITrackingEnvironment3.IsRunningInArcMap {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// This property has only a setter, so code cannot read back the value it assigned through
        /// this interface.
        /// </summary>
        extern bool ITrackingEnvironment3.HideTrackingConnectionsFolder {
            [param: In()]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ESRI.ArcGIS.TrackingAnalyst.enumTrackingEnv RunningEnvironment();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddGraph([In, MarshalAs(UnmanagedType.Interface)] ITemporalGraph piTemporalGraph);
        
        /// <summary>
        /// AddGraph takes a graph object, but RemoveGraph takes a short position. A caller must
        /// therefore track where a graph sits in the list in order to remove it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveGraph([In] short nIndex);
        
        /// <summary>
        /// This method reports the CLSID that, under the standard IPersistStream contract, is
        /// stored alongside the saved data so the matching object can be re-created before Load
        /// runs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);
        
        /// <summary>
        /// fClearDirty is a COM BOOL carried as an int. Under IPersistStream, a nonzero value tells
        /// the object to reset its dirty state once the save is done.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
        
        /// <summary>
        /// The upper bound on the number of bytes that Save writes is returned in the 64-bit
        /// unsigned COM structure.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
        
        /// <summary>
        /// IsSupportedAtVersion and ConvertToSupportedObject check the object against a document
        /// version given as an elteLixVersion value. ConvertToSupportedObject returns its
        /// replacement as a VARIANT, so the caller receives an untyped object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsSupportedAtVersion([In] elteLixVersion docVersion);
        
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object ConvertToSupportedObject([In] elteLixVersion docVersion);
    }
}
