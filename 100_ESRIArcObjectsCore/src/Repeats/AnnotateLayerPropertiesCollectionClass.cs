/*
 * Wraps the COM collection of annotate-layer properties for .NET. Items go in through Add and come
 * back by position through QueryItem, together with two element collections. They leave through
 * Remove, by reference, or all at once through Clear. Sort takes no arguments, so the COM object
 * fixes the order it applies. The collection's contents live in the COM object, and the
 * IPersistStream members save and restore its state.
 */
namespace ESRI.ArcObjects.Core
{

    /// <summary>
    /// TypeLibTypeAttribute((short)2) is FCanCreate, so the class can be constructed with new, and
    /// the Guid below is the CLSID the runtime creates it from.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute((short)2)]
    [System.Runtime.InteropServices.Guid("1D5849F3-0D33-11D2-A26F-080009B6F22B")]
    public class AnnotateLayerPropertiesCollectionClass : ESRI.ArcObjects.Core.AnnotateLayerPropertiesCollection, ESRI.ArcObjects.Core.IAnnotateLayerPropertiesCollection, ESRI.ArcObjects.Core.IPersistStream {

        /// <summary>
        /// The item is passed as a COM interface pointer, so any object implementing
        /// IAnnotateLayerProperties can be added.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Add([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IAnnotateLayerProperties Item);

        /// <summary>
        /// Index picks the item. Besides the properties, the method returns two IElementCollection
        /// out values, placedElements and unplacedElements. Both are marked Optional for COM
        /// callers that do not want them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void QueryItem([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcObjects.Core.IAnnotateLayerProperties Item, [System.Runtime.InteropServices.Optional(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcObjects.Core.IElementCollection placedElements, [System.Runtime.InteropServices.Optional(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcObjects.Core.IElementCollection unplacedElements);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Clear();

        /// <summary>
        /// Removes by passing an IAnnotateLayerProperties reference rather than an index. A caller
        /// that only knows a position gets the item with QueryItem first and then passes it here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Remove([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IAnnotateLayerProperties Layerprops);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Sort();

        /// <summary>
        /// Only IPersistStream is listed on this class, so a single public GetClassID serves it,
        /// with no explicit duplicate.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out System.Guid pClassID);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Load([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IStream pstm);

        /// <summary>
        /// Writes the collection's state to pstm for Load to read back; a nonzero fClearDirty asks
        /// the object to reset its dirty state after writing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Save([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IStream pstm, [System.Runtime.InteropServices.In()] int fClearDirty);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out ESRI.ArcObjects.Core._ULARGE_INTEGER pcbSize);
    }
}
