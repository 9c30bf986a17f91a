/*
 * Declares a COM-imported class that combines window position and visibility calls with
 * event-handler members from the event interfaces it lists, plus IPersistStream members for saving
 * and loading its state. Every body is an extern stub forwarded to the COM object. QueryPosition
 * and PutPosition use four ints in the order Left, Top, Right, bottom. IDataWindow has explicit
 * versions of the position, visibility and refresh members, so casting to IDataWindow selects
 * those stubs. Under the IPersistStream contract, Load reads back what Save wrote to a stream, and
 * GetSizeMax gives an upper bound for that data.
 */
namespace ESRI.ArcObjects.Core
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// With ComImport and FCanCreate, new DataGraphWindowClass() creates the COM object from the
    /// CLSID in GuidAttribute. With no class interface, callers use the listed interfaces.
    /// </summary>
    [
        System.Runtime.InteropServices.ComImport,
        System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate),
        System.Runtime.InteropServices.GuidAttribute("8945AC7E-D51E-11D3-A65E-0008C7DF88DB")
    ]
    [ClassInterface(ClassInterfaceType.None)]
    public class DataGraphWindowClass : DataGraphWindow, IDataGraphWindow, IComPropertySheetEvents, IDataWindow, IDocumentEvents, IActiveViewEvents, IPersistStream {
        
        /// <summary>
        /// Each of the four edges comes back as an out int, so the caller's variables need no prior
        /// value. IDataWindow callers reach the explicit QueryPosition below instead.
        /// </summary>
        [
            System.Runtime.CompilerServices.MethodImplAttribute(
                MethodImplOptions.InternalCall)]
        public virtual extern void QueryPosition(
            out System.Int32 Left,
            out System.Int32 Top,
            out System.Int32 Right,
            out System.Int32 bottom);

        /// <summary>
        /// The edge order matches QueryPosition, so the four values read from it can be passed back
        /// in the same order.
        /// </summary>
        [
            System.Runtime.CompilerServices.MethodImplAttribute(
                MethodImplOptions.InternalCall)]
        public virtual extern void PutPosition(
            [
                System.Runtime.InteropServices.InAttribute()
            ]
            int Left,
            [
                System.Runtime.InteropServices.InAttribute()
            ]
            int Top,
            [
                System.Runtime.InteropServices.InAttribute()
            ]
            int Right,
            [
                System.Runtime.InteropServices.InAttribute()
            ]
            int bottom);

        /// <summary>
        /// The bool argument shares the method's name; with no managed body, the name only labels
        /// the parameter. IDataWindow callers reach the explicit Show below.
        /// </summary>
        [
            System.Runtime.CompilerServices.MethodImplAttribute(
                MethodImplOptions.InternalCall)]
        public virtual extern void Show(
            [
                System.Runtime.InteropServices.InAttribute()
            ]
            bool Show);

        /// <summary>
        /// Takes no arguments. IDataWindow callers reach the explicit Refresh below instead.
        /// </summary>
        [
            System.Runtime.CompilerServices.MethodImplAttribute(
                MethodImplOptions.InternalCall)]
        public virtual extern void Refresh();

        /// <summary>
        /// Takes no arguments and has no explicit counterpart, so every call to OnApply lands here.
        /// </summary>
        [
            System.Runtime.CompilerServices.MethodImplAttribute(
                MethodImplOptions.InternalCall)]
        public virtual extern void OnApply();

        /// <summary>
        /// Reached only through an IDataWindow reference, with the same out order as the public
        /// QueryPosition.
        /// </summary>
        [
            System.Runtime.CompilerServices.MethodImplAttribute(
                MethodImplOptions.InternalCall)]
        extern void IDataWindow.QueryPosition(
            out int Left,
            out int Top,
            out int Right,
            out int bottom);

        /// <summary>
        /// Reached only through an IDataWindow reference, with the same edge order as the public
        /// PutPosition.
        /// </summary>
        [
            System.Runtime.CompilerServices.MethodImplAttribute(
                MethodImplOptions.InternalCall)]
        extern void IDataWindow.PutPosition(
            [
                System.Runtime.InteropServices.InAttribute()
            ]
            int Left,
            [
                System.Runtime.InteropServices.InAttribute()
            ]
            int Top,
            [
                System.Runtime.InteropServices.InAttribute()
            ]
            int Right,
            [
                System.Runtime.InteropServices.InAttribute()
            ]
            int bottom);

        /// <summary>
        /// Explicit Show for IDataWindow callers.
        /// </summary>
        [
            System.Runtime.CompilerServices.MethodImplAttribute(
                MethodImplOptions.InternalCall)]
        extern void IDataWindow.Show(
            [
                System.Runtime.InteropServices.InAttribute()
            ]
            bool Show);

        /// <summary>
        /// Explicit Refresh for IDataWindow callers.
        /// </summary>
        [
            System.Runtime.CompilerServices.MethodImplAttribute(
                MethodImplOptions.InternalCall)]
        extern void IDataWindow.Refresh();

        /// <summary>
        /// Event-handler stub with no arguments; whatever it changes stays inside the COM object.
        /// </summary>
        [
            System.Runtime.CompilerServices.MethodImplAttribute(
                MethodImplOptions.InternalCall)]
        public virtual extern void ActiveViewChanged();

        [
            System.Runtime.CompilerServices.MethodImplAttribute(
                MethodImplOptions.InternalCall)]
        public virtual extern void MapsChanged();

        /// <summary>
        /// X and Y are passed by value. handled is out, so the COM side must assign it and the
        /// caller can read whether the request was taken.
        /// </summary>
        [
            System.Runtime.CompilerServices.MethodImplAttribute(
                MethodImplOptions.InternalCall)]
        public virtual extern void OnContextMenu(
            [
                System.Runtime.InteropServices.InAttribute()
            ]
            int X,
            [
                System.Runtime.InteropServices.InAttribute()
            ]
            int Y,
            out bool handled);

        /// <summary>
        /// Notification stub with no arguments and no result.
        /// </summary>
        [
            System.Runtime.CompilerServices.MethodImplAttribute(
                MethodImplOptions.InternalCall)]
        public virtual extern void NewDocument();

        [
            System.Runtime.CompilerServices.MethodImplAttribute(
                MethodImplOptions.InternalCall)]
        public virtual extern void OpenDocument();

        /// <summary>
        /// Unlike the neighboring notification stubs, it returns a bool from the COM side, which
        /// the caller reads directly.
        /// </summary>
        [
            System.Runtime.CompilerServices.MethodImplAttribute(
                MethodImplOptions.InternalCall)]
        public virtual extern bool BeforeCloseDocument();

        [
            System.Runtime.CompilerServices.MethodImplAttribute(
                MethodImplOptions.InternalCall)]
        public virtual extern void CloseDocument();

        [
            System.Runtime.CompilerServices.MethodImplAttribute(
                MethodImplOptions.InternalCall)]
        public virtual extern void ContentsChanged();

        [
            System.Runtime.CompilerServices.MethodImplAttribute(
                MethodImplOptions.InternalCall)]
        public virtual extern void ContentsCleared();

        /// <summary>
        /// Item travels as a VARIANT, so any object type can be passed.
        /// </summary>
        [
            System.Runtime.CompilerServices.MethodImplAttribute(
                MethodImplOptions.InternalCall)]
        public virtual extern void ItemAdded(
            [
                System.Runtime.InteropServices.InAttribute()
            ]
            [
                System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)
            ]
            object Item);

        /// <summary>
        /// Item is passed as a VARIANT, like ItemAdded.
        /// </summary>
        [
            System.Runtime.CompilerServices.MethodImplAttribute(
                MethodImplOptions.InternalCall)]
        public virtual extern void ItemDeleted(
            [
                System.Runtime.InteropServices.InAttribute()
            ]
            [
                System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)
            ]
            object Item);

        /// <summary>
        /// Item is a VARIANT and toIndex is a plain int position passed through unchecked.
        /// </summary>
        [
            System.Runtime.CompilerServices.MethodImplAttribute(
                MethodImplOptions.InternalCall)]
        public virtual extern void ItemReordered(
            [
                System.Runtime.InteropServices.InAttribute()
            ]
            [
                System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)
            ]
            object Item,
            [
                System.Runtime.InteropServices.InAttribute()
            ]
            int toIndex);

        /// <summary>
        /// Notification stub with no arguments.
        /// </summary>
        [
            System.Runtime.CompilerServices.MethodImplAttribute(
                MethodImplOptions.InternalCall)]
        public virtual extern void SelectionChanged();

        /// <summary>
        /// Takes four inputs: the view interface, a draw-phase enum value, a VARIANT for the data,
        /// and an envelope interface. None of them is checked on the managed side.
        /// </summary>
        [
            System.Runtime.CompilerServices.MethodImplAttribute(
                MethodImplOptions.InternalCall)]
        public virtual extern void ViewRefreshed(
            [
                System.Runtime.InteropServices.InAttribute()
            ]
            [
                System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)
            ]
            IActiveView View,
            [
                System.Runtime.InteropServices.InAttribute()
            ]
            [
                ComAliasName("ESRI.ArcObjects.Core.esriViewDrawPhase")
            ]
            esriViewDrawPhase phase,
            [
                System.Runtime.InteropServices.InAttribute()
            ]
            [
                System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)
            ]
            object data,
            [
                System.Runtime.InteropServices.InAttribute()
            ]
            [
                System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)
            ]
            IEnvelope Envelope);

        /// <summary>
        /// The display crosses as an interface pointer and the phase as an esriViewDrawPhase value.
        /// </summary>
        [
            System.Runtime.CompilerServices.MethodImplAttribute(
                MethodImplOptions.InternalCall)]
        public virtual extern void AfterDraw(
            [
                System.Runtime.InteropServices.InAttribute()
            ]
            [
                System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)
            ]
            IDisplay Display,
            [
                System.Runtime.InteropServices.InAttribute()
            ]
            [
                ComAliasName("ESRI.ArcObjects.Core.esriViewDrawPhase")
            ]
            esriViewDrawPhase phase);

        /// <summary>
        /// Index is a 16-bit short. The phase uses esriDrawPhase, a different enum from the
        /// esriViewDrawPhase in AfterDraw.
        /// </summary>
        [
            System.Runtime.CompilerServices.MethodImplAttribute(
                MethodImplOptions.InternalCall)]
        public virtual extern void AfterItemDraw(
            [
                System.Runtime.InteropServices.InAttribute()
            ]
            short Index,
            [
                System.Runtime.InteropServices.InAttribute()
            ]
            [
                System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)
            ]
            IDisplay Display,
            [
                ComAliasName("ESRI.ArcObjects.Core.esriDrawPhase")
            ]
            esriDrawPhase phase);

        /// <summary>
        /// Notification stub with no arguments.
        /// </summary>
        [
            System.Runtime.CompilerServices.MethodImplAttribute(
                MethodImplOptions.InternalCall)]
        public virtual extern void FocusMapChanged();

        /// <summary>
        /// Notification stub with no arguments.
        /// </summary>
        [
            System.Runtime.CompilerServices.MethodImplAttribute(
                MethodImplOptions.InternalCall)]
        public virtual extern void SpatialReferenceChanged();

        /// <summary>
        /// Writes the object's CLSID into an out Guid, so the caller needs no prior value.
        /// </summary>
        [
            System.Runtime.CompilerServices.MethodImplAttribute(
                MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out System.Guid pClassID);

        /// <summary>
        /// Part of IPersistStream; it takes no arguments and returns nothing here.
        /// </summary>
        [
            System.Runtime.CompilerServices.MethodImplAttribute(
                MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();

        /// <summary>
        /// Reads state from the given IStream, which under the IPersistStream contract holds what
        /// Save wrote.
        /// </summary>
        [
            System.Runtime.CompilerServices.MethodImplAttribute(
                MethodImplOptions.InternalCall)]
        public virtual extern void Load(
            [
                System.Runtime.InteropServices.InAttribute()
            ]
            [
                System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)
            ]
            IStream pstm);

        /// <summary>
        /// fClearDirty is a 32-bit BOOL. Under the IPersistStream contract, nonzero clears the
        /// dirty state after the write.
        /// </summary>
        [
            System.Runtime.CompilerServices.MethodImplAttribute(
                MethodImplOptions.InternalCall)]
        public virtual extern void Save(
            [
                System.Runtime.InteropServices.InAttribute()
            ]
            [
                System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)
            ]
            IStream pstm,
            [
                System.Runtime.InteropServices.InAttribute()
            ]
            int fClearDirty);

        /// <summary>
        /// The size bound comes back as an out _ULARGE_INTEGER, an unsigned 64-bit value.
        /// </summary>
        [
            System.Runtime.CompilerServices.MethodImplAttribute(
                MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
    }
}
