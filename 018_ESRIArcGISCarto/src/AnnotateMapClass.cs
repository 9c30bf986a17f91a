using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Carto
{
    /// <summary>
    /// Methods here have no managed body; because of ComImport and InternalCall, each call goes to
    /// the underlying COM object, and a failing HRESULT surfaces as an exception.
    /// ComSourceInterfaces ties IAnnotationErrorEvents to the IAnnotationErrorEvents_Event events,
    /// so handlers subscribe through that interface. With no class interface exposed, callers use
    /// the listed interfaces.
    /// </summary>
    [ComImport]
    [Guid("8C439002-14EC-11D2-A27E-080009B6F22B")]
    [TypeLibType((short)2)]
    [ClassInterface((short)0)]
    [ComSourceInterfaces(typeof(ESRI.ArcGIS.Carto.IAnnotationErrorEvents))]
    public class AnnotateMapClass : AnnotateMap, IAnnotateMap, IAnnotationErrorEvents_Event, IAnnotateMap2, ESRI.ArcGIS.Display.IConnectionPointContainer, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.ISupportErrorInfo
    {
        /// <summary>
        /// Labels the layers in the map using the annotated map properties.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Label([In] [MarshalAs(UnmanagedType.Interface)] IAnnotateMapProperties annoMapCmdProps, [In] [MarshalAs(UnmanagedType.Interface)] IMap Map, [In] [MarshalAs(UnmanagedType.Interface)] ITrackCancel TrackCancel = null);

        /// <summary>
        /// Draws the annotation on the specified display.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Draw([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In] [MarshalAs(UnmanagedType.Interface)] IAnnotateMapProperties annoMapCmdProps, [In] [MarshalAs(UnmanagedType.Interface)] IMap Map, [In] [MarshalAs(UnmanagedType.Interface)] ITrackCancel TrackCancel = null);

        /// <summary>
        /// Explicit implementation: Name is reachable only through a reference typed as
        /// IAnnotateMap2, not on AnnotateMapClass itself.
        /// </summary>
        extern string IAnnotateMap2.Name
        {
            // Getter only, so the name cannot be set through this wrapper; the string is marshaled
            // back as a BSTR.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Explicit implementation as well, so cast to IAnnotateMap2 to read the feature layer
        /// properties ID.
        /// </summary>
        extern ESRI.ArcGIS.esriSystem.UID IAnnotateMap2.FeatureLayerPropertiesID
        {
            // Read-only; the UID comes back as a COM interface pointer.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Labels the layers in the map using the overposter and annotation properties.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Label([In] [MarshalAs(UnmanagedType.Interface)] IOverposterProperties overposterProps, [In] [MarshalAs(UnmanagedType.Interface)] IAnnotateMapProperties annoMapCmdProps, [In] [MarshalAs(UnmanagedType.Interface)] IMap Map, [In] [MarshalAs(UnmanagedType.Interface)] ITrackCancel TrackCancel = null);

        /// <summary>
        /// Draws the annotation on the specified display using the overposter and annotation properties.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Draw([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In] [MarshalAs(UnmanagedType.Interface)] IOverposterProperties overposterProps, [In] [MarshalAs(UnmanagedType.Interface)] IAnnotateMapProperties annoMapCmdProps, [In] [MarshalAs(UnmanagedType.Interface)] IMap Map, [In] [MarshalAs(UnmanagedType.Interface)] ITrackCancel TrackCancel = null);

        /// <summary>
        /// The enumerator is returned through the out parameter rather than as a return value,
        /// matching the COM signature.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void EnumConnectionPoints([MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Display.IEnumConnectionPoints ppEnum);

        /// <summary>
        /// riid is passed by reference to match the COM signature; ppCP receives the connection
        /// point for that interface, such as IAnnotationErrorEvents.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FindConnectionPoint([In] ref Guid riid, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Display.IConnectionPoint ppCP);

        /// <summary>
        /// Retrieves the class identifier (CLSID) of an object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);

        /// <summary>
        /// IPersistStream needs its own GetClassID slot, so this explicit member sits alongside the
        /// public GetClassID that serves IPersist; changing one signature without the other would
        /// break the interface layout.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.esriSystem.IPersistStream.GetClassID(out Guid pClassID);

        /// <summary>
        /// Determines whether an object has changed since it was last saved.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();

        /// <summary>
        /// Initializes a new object from the specified stream.
        /// </summary>
        /// <param name="pstm">
        /// The stream from which the object is to be loaded.
        /// </param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);

        /// <summary>
        /// Saves an object to the specified stream.
        /// </summary>
        /// <param name="pstm">
        /// A stream object to which the object is to be saved.
        /// </param>
        /// <param name="fClearDirty">
        /// Indicates whether to clear the dirty flag after the save is complete.
        /// </param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);

        /// <summary>
        /// Returns the amount of space needed to save an object to a stream.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

        /// <summary>
        /// Indicates whether an interface is one of those in a set of interfaces being considered that supports the IErrorInfo interface.
        /// </summary>
        /// <param name="riid">Reference to the identifier of the interface.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InterfaceSupportsErrorInfo([In] ref Guid riid);
    }
}
