/*
 * Wraps the COM map annotator for .NET. Label takes an IAnnotateMapProperties object and a map.
 * Draw takes the same pair plus a display, and both accept an optional ITrackCancel. Annotation
 * errors arrive as COM events: the class names IAnnotationErrorEvents as its source interface and
 * exposes IConnectionPointContainer, and handlers attached through IAnnotationErrorEvents_Event
 * are connected through it. The IPersistStream members save and restore the object's state.
 */
namespace ESRI.ArcObjects.Core
{

    /// <summary>
    /// ComSourceInterfaces names the outgoing interface, which lets the runtime connect .NET event
    /// handlers to the COM object's connection point for IAnnotationErrorEvents.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute((short)2)]
    [System.Runtime.InteropServices.ComSourceInterfaces(typeof(ESRI.ArcObjects.Core.IAnnotationErrorEvents))]
    [System.Runtime.InteropServices.Guid("8C439002-14EC-11D2-A27E-080009B6F22B")]
    public class AnnotateMapClass : ESRI.ArcObjects.Core.AnnotateMap, ESRI.ArcObjects.Core.IAnnotateMap, ESRI.ArcObjects.Core.IAnnotationErrorEvents_Event, ESRI.ArcObjects.Core.IConnectionPointContainer, ESRI.ArcObjects.Core.IPersist, ESRI.ArcObjects.Core.IPersistStream {

        /// <summary>
        /// trackCancel is marked Optional, so callers whose language honors that attribute may
        /// leave it off. The properties object and the map are required and come first.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Label([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IAnnotateMapProperties annoMapCmdProps, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IMap Map, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.ITrackCancel trackCancel);

        /// <summary>
        /// Draw takes the Display first, then the same properties, map and optional trackCancel as
        /// Label. Because the interface types differ, passing the arguments in Label's order does
        /// not compile.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Draw([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IDisplay Display, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IAnnotateMapProperties annoMapCmdProps, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IMap Map, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.ITrackCancel trackCancel);

        /// <summary>
        /// Returns through ppEnum an enumerator over the connection points the object offers, one
        /// for each outgoing interface it supports.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void EnumConnectionPoints([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcObjects.Core.IEnumConnectionPoints ppEnum);

        /// <summary>
        /// riid is passed by ref because the COM signature takes a pointer to the IID, and [In]
        /// keeps it from being copied back. ppCP returns the connection point for that interface,
        /// for example IAnnotationErrorEvents.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void FindConnectionPoint([System.Runtime.InteropServices.In()] ref System.Guid riid, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcObjects.Core.IConnectionPoint ppCP);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out System.Guid pClassID);

        /// <summary>
        /// IPersistStream redeclares the GetClassID that IPersist already has, so this explicit
        /// member gives it its own binding.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcObjects.Core.IPersistStream.GetClassID(out System.Guid pClassID);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Load([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IStream pstm);

        /// <summary>
        /// Writes the annotator's state to pstm in the layout Load reads; a nonzero fClearDirty
        /// asks the object to reset its dirty state afterwards.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Save([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IStream pstm, [System.Runtime.InteropServices.In()] int fClearDirty);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out ESRI.ArcObjects.Core._ULARGE_INTEGER pcbSize);
    }
}
