/*
 * Declares a .NET runtime-callable wrapper for a creatable COM coclass identified by its GUID.
 * Creating it with new makes the runtime instantiate that coclass, and every extern InternalCall
 * member forwards to the native object, so no logic runs in managed code. The class exposes
 * control-point handling (add, read by index, delete, reset link ID), COM persistence through
 * IPersist and IPersistStream, and connection points for its event source, and it implements the
 * listed view, document and edit event interfaces. No member sets PreserveSig, so a failing
 * HRESULT from the native side surfaces as a .NET exception instead of a return code.
 */
namespace ESRI.ArcObjects.Core {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    /// The source-interface string is a null-separated list ending in a double null; it names
    /// IControlPointContainerEvents as the outgoing event interface, which the
    /// IControlPointContainerEvents_Event interface in the base list and the connection-point
    /// members below connect to .NET handlers.
    /// </summary>
    [ComSourceInterfaces("ESRI.ArcObjects.Core.IControlPointContainerEvents\0\0")]
    [GuidAttribute("88284BC5-C5E8-4BAD-B402-941258A1C224")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    public class AdjustmentClass : Adjustment, IExtension, IControlPointContainerEvents_Event, IAdjustment, IAdjustLayers, IControlPointContainer, IEdgeMatchEnvironment, IAdjustProperties, IPersist, IPersistStream, IConnectionPointContainer, IActiveViewEvents, IDocumentEvents, IEditEvents, IEditEvents2 {
        
        /// <summary>
        /// initializationData is marshaled as a VARIANT passed by reference, so any
        /// automation-compatible value, or null, can be handed over; the runtime does the
        /// conversion and nothing in this class inspects it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Startup([System.Runtime.InteropServices.InAttribute()] [MarshalAs(UnmanagedType.Struct)] ref object initializationData);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Shutdown();
        
        /// <summary>
        /// ID crosses as a BSTR and the WKSPoint struct is passed by reference rather than by
        /// value; AddControlPoint, GetControlPoint and DeleteControlPoint all use this same
        /// ID-plus-point pairing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddControlPoint([System.Runtime.InteropServices.InAttribute()] [MarshalAs(UnmanagedType.BStr)] string ID, [System.Runtime.InteropServices.InAttribute()] [ComAliasName("ESRI.ArcObjects.Core.WKSPoint")] ref WKSPoint Point);
        
        /// <summary>
        /// Reads one control point by position: both results come back through out parameters, with
        /// the BSTR ID converted to a .NET string. The native object decides which Index values are
        /// valid, and a failing call becomes an exception, so the outs are only meaningful after a
        /// normal return.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetControlPoint([System.Runtime.InteropServices.InAttribute()] int Index, [MarshalAs(UnmanagedType.BStr)] out string ID, [ComAliasName("ESRI.ArcObjects.Core.WKSPoint")] out WKSPoint Point);
        
        /// <summary>
        /// Takes both the ID and the point, the same pair AddControlPoint accepts, so a caller
        /// needs both values to delete an entry.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteControlPoint([System.Runtime.InteropServices.InAttribute()] [MarshalAs(UnmanagedType.BStr)] string ID, [System.Runtime.InteropServices.InAttribute()] [ComAliasName("ESRI.ArcObjects.Core.WKSPoint")] ref WKSPoint Point);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ResetLinkID([System.Runtime.InteropServices.InAttribute()] int Value);
        
        /// <summary>
        /// IPersist.GetClassID and IPersistStream.GetClassID have identical signatures; this public
        /// one answers calls through the class and through IPersist, and returns the coclass CLSID
        /// through the out Guid.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out System.Guid pClassID);
        /// <summary>
        /// Explicit, so a call made through IPersistStream binds to this member rather than to the
        /// public GetClassID above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPersistStream.GetClassID(out System.Guid pClassID);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        
        /// <summary>
        /// Under the IPersistStream contract Load reads state from a stream positioned where a
        /// matching Save wrote it; the stream crosses as a COM interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([System.Runtime.InteropServices.InAttribute()] [MarshalAs(UnmanagedType.Interface)] IStream pstm);
        
        /// <summary>
        /// fClearDirty is a Win32 BOOL carried as int: under the IPersistStream contract a nonzero
        /// value asks the object to clear its dirty state once the stream is written, and zero
        /// leaves that state unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([System.Runtime.InteropServices.InAttribute()] [MarshalAs(UnmanagedType.Interface)] IStream pstm, [System.Runtime.InteropServices.InAttribute()] int fClearDirty);
        
        /// <summary>
        /// Reports an upper bound, in bytes, on what Save would write, returned in a
        /// _ULARGE_INTEGER struct rather than a plain ulong.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void EnumConnectionPoints([MarshalAs(UnmanagedType.Interface)] out IEnumConnectionPoints ppEnum);
        
        /// <summary>
        /// riid names an outgoing interface; if the object offers no connection point for it the
        /// COM call fails and the runtime throws, so ppCP is only usable after a normal return.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FindConnectionPoint([System.Runtime.InteropServices.InAttribute()] ref System.Guid riid, [MarshalAs(UnmanagedType.Interface)] out IConnectionPoint ppCP);
        
        /// <summary>
        /// These public members carry no explicit interface qualifier, so under C# rules each one
        /// implements every listed interface member with the same name and signature; the explicit
        /// declarations near the end take precedence for the members they name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ContentsChanged();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ContentsCleared();
        
        /// <summary>
        /// Item is marshaled as a VARIANT, so the parameter can carry any automation-compatible
        /// value; ItemDeleted and ItemReordered use the same convention, the latter adding an int
        /// toIndex.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ItemAdded([System.Runtime.InteropServices.InAttribute()] [MarshalAs(UnmanagedType.Struct)] object Item);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ItemDeleted([System.Runtime.InteropServices.InAttribute()] [MarshalAs(UnmanagedType.Struct)] object Item);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ItemReordered([System.Runtime.InteropServices.InAttribute()] [MarshalAs(UnmanagedType.Struct)] object Item, [System.Runtime.InteropServices.InAttribute()] int toIndex);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SelectionChanged();
        
        /// <summary>
        /// Mixes marshaling kinds in one call: View and Envelope cross as interface pointers, phase
        /// as the esriViewDrawPhase enum, and data as a VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ViewRefreshed([System.Runtime.InteropServices.InAttribute()] [MarshalAs(UnmanagedType.Interface)] IActiveView View, [System.Runtime.InteropServices.InAttribute()] [ComAliasName("ESRI.ArcObjects.Core.esriViewDrawPhase")] esriViewDrawPhase phase, [System.Runtime.InteropServices.InAttribute()] [MarshalAs(UnmanagedType.Struct)] object data, [System.Runtime.InteropServices.InAttribute()] [MarshalAs(UnmanagedType.Interface)] IEnvelope Envelope);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AfterDraw([System.Runtime.InteropServices.InAttribute()] [MarshalAs(UnmanagedType.Interface)] IDisplay Display, [System.Runtime.InteropServices.InAttribute()] [ComAliasName("ESRI.ArcObjects.Core.esriViewDrawPhase")] esriViewDrawPhase phase);
        
        /// <summary>
        /// Index is a 16-bit short, unlike the int indexes elsewhere in this class, and phase here
        /// has the esriDrawPhase type rather than esriViewDrawPhase.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AfterItemDraw([System.Runtime.InteropServices.InAttribute()] short Index, [System.Runtime.InteropServices.InAttribute()] [MarshalAs(UnmanagedType.Interface)] IDisplay Display, [ComAliasName("ESRI.ArcObjects.Core.esriDrawPhase")] esriDrawPhase phase);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FocusMapChanged();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SpatialReferenceChanged();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ActiveViewChanged();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void MapsChanged();
        
        /// <summary>
        /// This public form reports handled through an out bool and returns nothing; the explicit
        /// IDocumentEvents.OnContextMenu at the end takes the same coordinates and returns a bool
        /// instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnContextMenu([System.Runtime.InteropServices.InAttribute()] int X, [System.Runtime.InteropServices.InAttribute()] int Y, out bool handled);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void NewDocument();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OpenDocument();
        
        /// <summary>
        /// The only public method in this class with a return value; under COM interop defaults the
        /// bool crosses as a VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool BeforeCloseDocument();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CloseDocument();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnSelectionChanged();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnCurrentLayerChanged();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnCurrentTaskChanged();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnSketchModified();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnSketchFinished();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AfterDrawSketch([System.Runtime.InteropServices.InAttribute()] [MarshalAs(UnmanagedType.Interface)] IDisplay pDpy);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnStartEditing();
        
        /// <summary>
        /// Save is a bool marshaled as a VARIANT_BOOL, the same parameter shape BeforeStopEditing
        /// takes further down.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnStopEditing([System.Runtime.InteropServices.InAttribute()] bool Save);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnConflictsDetected();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnUndo();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnRedo();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnCreateFeature([MarshalAs(UnmanagedType.Interface)] IObject obj);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnChangeFeature([MarshalAs(UnmanagedType.Interface)] IObject obj);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnDeleteFeature([MarshalAs(UnmanagedType.Interface)] IObject obj);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnCurrentZChanged();
        
        /// <summary>
        /// OnVertexMoved, OnVertexAdded and OnVertexDeleted each receive the vertex as an IPoint
        /// interface pointer marked as input only.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnVertexMoved([System.Runtime.InteropServices.InAttribute()] [MarshalAs(UnmanagedType.Interface)] IPoint Point);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnVertexAdded([System.Runtime.InteropServices.InAttribute()] [MarshalAs(UnmanagedType.Interface)] IPoint Point);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnVertexDeleted([System.Runtime.InteropServices.InAttribute()] [MarshalAs(UnmanagedType.Interface)] IPoint Point);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void BeforeStopEditing([System.Runtime.InteropServices.InAttribute()] bool Save);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnAbort();
        
        /// <summary>
        /// OnStartOperation, BeforeStopOperation, OnStopOperation, OnAbort and OnSaveEdits take no
        /// arguments, so whatever they do rests entirely on state held by the native object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnStartOperation();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void BeforeStopOperation();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnStopOperation();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnSaveEdits();
        // Members of interfaces the class lists, as their declaring library has them.
        extern string global::ESRI.ArcGIS.esriSystem.IExtension.Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// Load and Save are implemented explicitly with global::-qualified names, so a call
        /// through that IPersistStream binds to these declarations even though public Load and Save
        /// members with an IStream parameter exist above.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void global::ESRI.ArcGIS.esriSystem.IPersistStream.Load([In, MarshalAs(UnmanagedType.Interface)] global::ESRI.ArcGIS.esriSystem.IStream pstm);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void global::ESRI.ArcGIS.esriSystem.IPersistStream.Save([In, MarshalAs(UnmanagedType.Interface)] global::ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);
        /// <summary>
        /// Returns its result as a bool, whereas the public OnContextMenu above reports it through
        /// an out parameter; being explicit, it is reached only through that IDocumentEvents
        /// interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern bool global::ESRI.ArcGIS.ArcMapUI.IDocumentEvents.OnContextMenu([In]int x, [In]int y);
    }
}
