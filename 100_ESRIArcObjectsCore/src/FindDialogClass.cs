/*
 * Wraps a COM find dialog that acts both as something callers drive and as an event sink. Its
 * members cover showing the dialog, starting and stopping a search described by an IQuery, listing
 * search engines by index, and receiving search progress and catalog-selection notifications. The
 * class body declares only extern members, so no state lives in the wrapper: construction creates
 * the native object from the Guid's CLSID and every call is forwarded to it.
 */
namespace ESRI.ArcObjects.Core {
    /// <summary>
    /// TypeLibType 2 is FCanCreate, so the coclass can be instantiated with new; ClassInterface
    /// None means callers use the listed interfaces rather than a generated class interface.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.ClassInterface(((short)(0)))]
    [System.Runtime.InteropServices.TypeLibType(((short)(2)))]
    [System.Runtime.InteropServices.Guid("AD0B37A9-D396-11D3-A6F3-0008C7D3AE50")]
    public class FindDialogClass : ESRI.ArcObjects.Core.FindDialog, ESRI.ArcObjects.Core.IFindDialog, ESRI.ArcObjects.Core.ISearchEngineEvents, ESRI.ArcGIS.Catalog.IGxSelectionEvents, ESRI.ArcObjects.Core.IDllThreadManager {
        
        /// <summary>
        /// The bool is marshaled as a COM VARIANT_BOOL, the default for bool parameters on COM
        /// interop methods.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Show([System.Runtime.InteropServices.In()] bool bShow);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DoSearch([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Catalog.IQuery pQuery);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void StopSearch();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Initialize([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Catalog.IQuery pQuery);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int GetNumSearchEngines();
        
        /// <summary>
        /// Pairs with GetNumSearchEngines: the int index selects one engine, and the result comes
        /// back as an ISearchEngine interface pointer wrapped in a runtime callable wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ESRI.ArcObjects.Core.ISearchEngine GetSearchEngine([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// The found item arrives as an IGxObject interface pointer, together with its location as
        /// a BSTR string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ObjectFound([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Catalog.IGxObject anObject, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Location);
        
        /// <summary>
        /// SearchFinished, SearchFailed and SearchCanceled take no arguments, so the outcome is
        /// carried only by which of the three is invoked.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SearchFinished();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SearchFailed();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SearchCanceled();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SearchLocationChanged([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Location);
        
        /// <summary>
        /// initiator is a VARIANT passed by reference, so the native side can replace the value;
        /// callers must pass a variable, not a literal.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OnSelectionChanged([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Catalog.IGxSelection Selection, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object initiator);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OnShutdown();
    }
}
