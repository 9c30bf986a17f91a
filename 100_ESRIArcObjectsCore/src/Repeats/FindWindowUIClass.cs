/*
 * Wraps a COM find window that is driven from two sides. Callers set its Application reference,
 * show it and ask it to run a find. It also implements IActiveViewEvents, IDocumentEvents and
 * IFindPanelEvents, so view, document and panel notifications can be sent to it. Every member is
 * extern InternalCall, so construction creates the native object from the CLSID and each call is
 * forwarded to it.
 */
namespace ESRI.ArcObjects.Core {
    /// <summary>
    /// TypeLibType 2 means FCanCreate, and ClassInterface None withholds a class interface, so
    /// clients use the listed interfaces.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.ClassInterface(((short)(0)))]
    [System.Runtime.InteropServices.TypeLibType(((short)(2)))]
    [System.Runtime.InteropServices.Guid("212A710D-4C00-11D2-A079-0000F8775BF9")]
    public class FindWindowUIClass : ESRI.ArcObjects.Core.FindWindowUI, ESRI.ArcObjects.Core.IFindWindow, ESRI.ArcObjects.Core.IActiveViewEvents, ESRI.ArcObjects.Core.IDocumentEvents, ESRI.ArcObjects.Core.IFindPanelEvents {
        
        /// <summary>
        /// set_Application and get_Application are marked SpecialName as the accessor pair of an
        /// Application property; the setter marshals its argument as an IDispatch pointer, so the
        /// value must be reachable through IDispatch.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual extern void set_Application([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pApplication);

        /// <summary>
        /// TypeLibFunc 64 is FHidden, which hides this getter from type-library browsers; it
        /// returns an AppRef interface, while the setter takes a plain object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(64)))]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ESRI.ArcObjects.Core.AppRef get_Application();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Show([System.Runtime.InteropServices.In()] bool Show);
        
        /// <summary>
        /// ContentsChanged and ContentsCleared take no arguments; the handler learns nothing beyond
        /// which of the two was invoked.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ContentsChanged();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ContentsCleared();
        
        /// <summary>
        /// The item is marshaled as a VARIANT, so any value a VARIANT can hold can be passed, not
        /// only interface pointers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ItemAdded([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Item);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ItemDeleted([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Item);
        
        /// <summary>
        /// Carries the moved item as a VARIANT and its new position as toIndex.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ItemReordered([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Item, [System.Runtime.InteropServices.In()] int toIndex);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SelectionChanged();
        
        /// <summary>
        /// phase crosses as the esriViewDrawPhase enumeration, named through ComAliasName for the
        /// type library; data is a VARIANT and Envelope an interface pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ViewRefreshed([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IActiveView View, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("ESRI.ArcObjects.Core.esriViewDrawPhase")] ESRI.ArcObjects.Core.esriViewDrawPhase phase, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object data, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IEnvelope Envelope);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AfterDraw([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IDisplay Display, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("ESRI.ArcObjects.Core.esriViewDrawPhase")] ESRI.ArcObjects.Core.esriViewDrawPhase phase);
        
        /// <summary>
        /// Index is a 16-bit short rather than an int, so values above 32767 cannot be passed;
        /// phase uses esriDrawPhase, not the esriViewDrawPhase taken by AfterDraw.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AfterItemDraw([System.Runtime.InteropServices.In()] short Index, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IDisplay Display, [System.Runtime.InteropServices.ComAliasName("ESRI.ArcObjects.Core.esriDrawPhase")] ESRI.ArcObjects.Core.esriDrawPhase phase);
        
        /// <summary>
        /// These four view notifications take no arguments; a failing HRESULT from any of them
        /// surfaces in the managed caller as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void FocusMapChanged();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SpatialReferenceChanged();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ActiveViewChanged();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void MapsChanged();
        
        /// <summary>
        /// The click position arrives as X and Y; handled is an out parameter set by the native
        /// handler, so C# callers must supply an out variable to read it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OnContextMenu([System.Runtime.InteropServices.In()] int X, [System.Runtime.InteropServices.In()] int Y, out bool handled);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void NewDocument();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OpenDocument();
        
        /// <summary>
        /// Unlike the other document notifications here, this returns a bool from the native
        /// handler, marshaled as a VARIANT_BOOL.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool BeforeCloseDocument();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CloseDocument();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OutputsChanged();
        
        /// <summary>
        /// refreshResultsOnly carries no In attribute, but a by-value bool is marshaled inward
        /// either way, as a VARIANT_BOOL.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ExecuteFind(bool refreshResultsOnly);
    }
}
