/*
 * Exposes a COM display object to .NET. The attributes make the runtime create the object
 * registered under the class Guid and send each extern member call to it, so this class holds no
 * state or logic of its own. Each member appears once as a public virtual member and again as an
 * explicit implementation for IScreenDisplay, IScreenDisplay2, IDisplay and IDraw. Whichever path
 * a caller takes, the call reaches the one underlying COM object. Window, device-context, palette
 * and color handles travel as 32-bit ints, interface arguments as COM interface pointers, and text
 * as BSTR.
 */
#pragma warning disable 1591

using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.ArcMapUI
{

    /// <summary>
    /// The Guid is the class id. Because of ComImport, `new AppDisplayClass()` makes the runtime
    /// create the COM object registered under that id rather than run a managed constructor, and
    /// FCanCreate marks the type as creatable. With ClassInterfaceType.None no class interface is
    /// generated, so COM-side callers see only the interfaces listed on the class. If the id is not
    /// registered on the machine, creation fails at run time, not at compile time.
    /// </summary>
    [Guid("72A6358D-E806-11D0-8681-0000F8751720")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class AppDisplayClass : AppDisplay, IAppDisplay, IScreenDisplay, IScreenDisplay2, IDisplay, IDraw
    {
        /// <summary>
        /// Each getter returns a runtime-callable wrapper around the COM interface pointer. The
        /// setter passes the caller's object in as an interface pointer, so the COM side keeps a
        /// reference to that same object.
        /// </summary>
        public virtual extern IDisplayTransformation DisplayTransformation { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.Interface), In] set; }
        /// <summary>
        /// No setter is declared, so assigning this property does not compile; only the COM object
        /// decides the value returned.
        /// </summary>
        public virtual extern IEnvelope ClipEnvelope { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// The result is an esriSystem ISet interface, not a .NET collection, so it must be walked
        /// through that interface's own members.
        /// </summary>
        public virtual extern ISet ClipEnvelopes { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Unlike ClipEnvelope this one has a setter, so the clip shape can be replaced from
        /// managed code with any IGeometry.
        /// </summary>
        public virtual extern IGeometry ClipGeometry { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.Interface), In] set; }
        /// <summary>
        /// With no MarshalAs on a COM interop member, bool crosses as a 16-bit VARIANT_BOOL, where
        /// true is -1 and false is 0, not as a 4-byte Win32 BOOL.
        /// </summary>
        public virtual extern bool SuppressEvents { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        public virtual extern IDisplayFilter Filter { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.Interface), In] set; }
        /// <summary>
        /// ComAliasName only records the type-library alias OLE_HANDLE and does not change
        /// marshaling. The handle moves as a plain 32-bit int in both directions.
        /// </summary>
        [ComAliasName("esriSystem.OLE_HANDLE")]
        public virtual extern int hPalette { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("esriSystem.OLE_HANDLE")] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: ComAliasName("esriSystem.OLE_HANDLE"), In] set; }
        /// <summary>
        /// The device context is passed as an int handle and the cache id as a 16-bit short. Cache
        /// ids are therefore limited to the range -32768 to 32767 on this side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void StartDrawing([ComAliasName("esriSystem.OLE_HANDLE"), In] int hDC, [In] short cacheID);
        /// <summary>
        /// Read-only: the handle comes back from the COM object as an int and cannot be set here.
        /// </summary>
        [ComAliasName("esriSystem.OLE_HANDLE")]
        public virtual extern int hDC { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("esriSystem.OLE_HANDLE")] get; }
        /// <summary>
        /// Takes no arguments and returns nothing, so any failure reported by the COM object
        /// reaches the caller as an exception thrown by the interop layer, not as a return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FinishDrawing();
        /// <summary>
        /// The vertex count is a 32-bit int passed by value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Progress([In] int vertexCount);
        /// <summary>
        /// The parameter is typed IGeometry, not a point type, so the wrapper accepts any geometry.
        /// Any check of its kind happens inside the COM object, if anywhere.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DrawPoint([MarshalAs(UnmanagedType.Interface), In] IGeometry Point);
        /// <summary>
        /// Like DrawPoint, the argument is only typed as IGeometry, so the compiler cannot stop a
        /// non-multipoint shape from being passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DrawMultipoint([MarshalAs(UnmanagedType.Interface), In] IGeometry multipoint);
        /// <summary>
        /// This is the one draw call typed to a specific geometry interface, IEnvelope, so passing
        /// another shape fails at compile time.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DrawRectangle([MarshalAs(UnmanagedType.Interface), In] IEnvelope rectangle);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DrawPolyline([MarshalAs(UnmanagedType.Interface), In] IGeometry polyline);
        /// <summary>
        /// The geometry is passed by interface pointer. The caller keeps its own reference, and the
        /// wrapper does not copy the shape.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DrawPolygon([MarshalAs(UnmanagedType.Interface), In] IGeometry polygon);
        /// <summary>
        /// The string is marshaled as a BSTR the marshaler allocates for the call and frees
        /// afterwards. A null string arrives on the COM side as a null BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DrawText([MarshalAs(UnmanagedType.Interface), In] IGeometry shape, [MarshalAs(UnmanagedType.BStr), In] string Text);
        /// <summary>
        /// Takes any ISymbol by interface pointer. The same method is reachable through
        /// IScreenDisplay, IScreenDisplay2, IDisplay and IDraw explicit members further down.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetSymbol([MarshalAs(UnmanagedType.Interface), In] ISymbol sym);
        /// <summary>
        /// Get and set both move an interface pointer. Setting it hands the COM object a reference
        /// to the caller's IIlluminationProps instance.
        /// </summary>
        public virtual extern IIlluminationProps IlluminationProps { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.Interface), In] set; }
        /// <summary>
        /// Window handle, carried as a 32-bit int in both directions under the OLE_HANDLE alias.
        /// </summary>
        [ComAliasName("esriSystem.OLE_HANDLE")]
        public virtual extern int hWnd { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("esriSystem.OLE_HANDLE")] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: ComAliasName("esriSystem.OLE_HANDLE"), In] set; }
        /// <summary>
        /// Read-only int handle. Unlike hWnd, no setter is declared.
        /// </summary>
        [ComAliasName("esriSystem.OLE_HANDLE")]
        public virtual extern int WindowDC { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("esriSystem.OLE_HANDLE")] get; }
        /// <summary>
        /// Returns the new cache id as a short. That value is what RemoveCache, ActiveCache,
        /// Invalidate, IsCacheDirty and Validate take as their cache argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern short AddCache();
        /// <summary>
        /// The short taken here has the same type as the id AddCache returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveCache([In] short cacheID);
        /// <summary>
        /// Read-only count, held in a 16-bit short like the cache ids.
        /// </summary>
        public virtual extern short CacheCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveAllCaches();
        /// <summary>
        /// C# cannot declare a property with a parameter other than an indexer, so this indexed
        /// accessor is exposed as a plain get_ method. The result is an int handle for the cache at
        /// the given short index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("esriSystem.OLE_HANDLE")]
        public virtual extern int get_CacheMemDC([In] short index);
        /// <summary>
        /// Both accessors move a 16-bit short, matching the id type AddCache returns.
        /// </summary>
        public virtual extern short ActiveCache { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// A VARIANT_BOOL flag with get and set, like the other bool properties here.
        /// </summary>
        public virtual extern bool IsFirstCacheTransparent { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// Takes no arguments. Its companion StopRecording is declared next, and both forward
        /// directly to the COM object with no managed bookkeeping between them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void StartRecording();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void StopRecording();
        public virtual extern bool UseScrollbars { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// Both scrollbar window handles are passed together as int OLE_HANDLE values in one call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetScrollbarHandles([ComAliasName("esriSystem.OLE_HANDLE"), In] int hWndHorzScrollbar, [ComAliasName("esriSystem.OLE_HANDLE"), In] int hWndVertScrollbar);
        public virtual extern bool ScaleContents { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        public virtual extern bool SuppressResize { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        public virtual extern bool IsFramed { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// Get and set move an ITrackCancel interface pointer. Assigning one shares the caller's
        /// tracker object with the COM display.
        /// </summary>
        public virtual extern ITrackCancel CancelTracker { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.Interface), In] set; }
        /// <summary>
        /// Takes an envelope, a VARIANT_BOOL erase flag and a short cache index in one call. The
        /// envelope is passed by interface pointer and may be null only if the COM object accepts a
        /// null pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Invalidate([MarshalAs(UnmanagedType.Interface), In] IEnvelope rect, [In] bool erase, [In] short cacheIndex);
        /// <summary>
        /// Returns a bool marshaled from VARIANT_BOOL for the given short cache index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsCacheDirty([In] short cacheIndex);
        /// <summary>
        /// Both rectangles are declared `ref`, so they are passed by address and each argument must
        /// be a variable of type tagRECT, not a computed value. The [In] attribute marks them as
        /// inputs to the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DrawCache([ComAliasName("esriSystem.OLE_HANDLE"), In] int hDC, [In] short index, [In] ref tagRECT deviceRect, [In] ref tagRECT cacheRect);
        /// <summary>
        /// Both deltas are 32-bit ints. The flag is a VARIANT_BOOL passed by value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DoScroll([In] int xDelta, [In] int yDelta, [In] bool updateScreen);
        /// <summary>
        /// Takes and returns nothing. Any work and any waiting it does happen inside the COM
        /// object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TrackPan();
        /// <summary>
        /// Pan calls here take an IPoint for the mouse location by interface pointer. PanStop below
        /// is the one in this group that returns a value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PanStart([MarshalAs(UnmanagedType.Interface), In] IPoint mouseLocation);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PanMoveTo([MarshalAs(UnmanagedType.Interface), In] IPoint mouseLocation);
        /// <summary>
        /// Returns an IEnvelope wrapper around whatever the COM object hands back, or null if it
        /// returns a null pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IEnvelope PanStop();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TrackRotate();
        /// <summary>
        /// Takes two IPoint arguments in the order mouse point, then center point. Swapping them
        /// still compiles, because both have the same type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RotateStart([MarshalAs(UnmanagedType.Interface), In] IPoint mousePt, [MarshalAs(UnmanagedType.Interface), In] IPoint centerPt);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RotateMoveTo([MarshalAs(UnmanagedType.Interface), In] IPoint pPoint);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RotateTimer();
        /// <summary>
        /// The only member of the rotate group that returns a value, a double.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double RotateStop();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UpdateWindow();
        /// <summary>
        /// The setter is declared before the getter. Accessor order within a property has no effect
        /// in C#, so this changes nothing for callers.
        /// </summary>
        public virtual extern IScreenDisplay MainScreen { [MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.Interface), In] set; [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Read-only: only a getter is declared, unlike MainScreen.
        /// </summary>
        public virtual extern IScreenDisplay FocusScreen { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// A read-only 32-bit int. The index that get_ScreenDisplay takes is also an int.
        /// </summary>
        public virtual extern int Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// An indexed accessor exposed as a get_ method for the same reason as get_CacheMemDC. It
        /// returns an IScreenDisplay wrapper for the given int index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IScreenDisplay get_ScreenDisplay([In] int idx);
        /// <summary>
        /// From here on, explicit implementations repeat the public members for IScreenDisplay.
        /// Calls made through an IScreenDisplay reference land on these, not on the public virtual
        /// members, and are forwarded to the same COM object. Each signature must match the
        /// interface declaration exactly, or the class stops compiling.
        /// </summary>
        extern IDisplayTransformation IScreenDisplay.DisplayTransformation { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.Interface), In] set; }
        extern IEnvelope IScreenDisplay.ClipEnvelope { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern ISet IScreenDisplay.ClipEnvelopes { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern IGeometry IScreenDisplay.ClipGeometry { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.Interface), In] set; }
        extern bool IScreenDisplay.SuppressEvents { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        extern IDisplayFilter IScreenDisplay.Filter { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.Interface), In] set; }
        [ComAliasName("esriSystem.OLE_HANDLE")]
        extern int IScreenDisplay.hPalette { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("esriSystem.OLE_HANDLE")] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: ComAliasName("esriSystem.OLE_HANDLE"), In] set; }
        /// <summary>
        /// Same signature as the public StartDrawing: an int device-context handle and a short
        /// cache id. It is reachable only through an IScreenDisplay reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IScreenDisplay.StartDrawing([ComAliasName("esriSystem.OLE_HANDLE"), In] int hDC, [In] short cacheID);
        [ComAliasName("esriSystem.OLE_HANDLE")]
        extern int IScreenDisplay.hDC { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("esriSystem.OLE_HANDLE")] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IScreenDisplay.FinishDrawing();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IScreenDisplay.Progress([In] int vertexCount);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IScreenDisplay.DrawPoint([MarshalAs(UnmanagedType.Interface), In] IGeometry Point);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IScreenDisplay.DrawMultipoint([MarshalAs(UnmanagedType.Interface), In] IGeometry multipoint);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IScreenDisplay.DrawRectangle([MarshalAs(UnmanagedType.Interface), In] IEnvelope rectangle);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IScreenDisplay.DrawPolyline([MarshalAs(UnmanagedType.Interface), In] IGeometry polyline);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IScreenDisplay.DrawPolygon([MarshalAs(UnmanagedType.Interface), In] IGeometry polygon);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IScreenDisplay.DrawText([MarshalAs(UnmanagedType.Interface), In] IGeometry shape, [MarshalAs(UnmanagedType.BStr), In] string Text);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IScreenDisplay.SetSymbol([MarshalAs(UnmanagedType.Interface), In] ISymbol sym);
        extern IIlluminationProps IScreenDisplay.IlluminationProps { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.Interface), In] set; }
        [ComAliasName("esriSystem.OLE_HANDLE")]
        extern int IScreenDisplay.hWnd { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("esriSystem.OLE_HANDLE")] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: ComAliasName("esriSystem.OLE_HANDLE"), In] set; }
        [ComAliasName("esriSystem.OLE_HANDLE")]
        extern int IScreenDisplay.WindowDC { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("esriSystem.OLE_HANDLE")] get; }
        /// <summary>
        /// The explicit cache members below mirror the public ones, so the short cache ids are
        /// interchangeable between the two routes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern short IScreenDisplay.AddCache();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IScreenDisplay.RemoveCache([In] short cacheID);
        extern short IScreenDisplay.CacheCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IScreenDisplay.RemoveAllCaches();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("esriSystem.OLE_HANDLE")]
        extern int IScreenDisplay.get_CacheMemDC([In] short index);
        extern short IScreenDisplay.ActiveCache { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        extern bool IScreenDisplay.IsFirstCacheTransparent { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IScreenDisplay.StartRecording();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IScreenDisplay.StopRecording();
        extern bool IScreenDisplay.UseScrollbars { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IScreenDisplay.SetScrollbarHandles([ComAliasName("esriSystem.OLE_HANDLE"), In] int hWndHorzScrollbar, [ComAliasName("esriSystem.OLE_HANDLE"), In] int hWndVertScrollbar);
        extern bool IScreenDisplay.ScaleContents { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        extern bool IScreenDisplay.SuppressResize { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        extern bool IScreenDisplay.IsFramed { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        extern ITrackCancel IScreenDisplay.CancelTracker { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.Interface), In] set; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IScreenDisplay.Invalidate([MarshalAs(UnmanagedType.Interface), In] IEnvelope rect, [In] bool erase, [In] short cacheIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool IScreenDisplay.IsCacheDirty([In] short cacheIndex);
        /// <summary>
        /// As with the public DrawCache, both rectangles must be passed as tagRECT variables with
        /// `ref`.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IScreenDisplay.DrawCache([ComAliasName("esriSystem.OLE_HANDLE"), In] int hDC, [In] short index, [In] ref tagRECT deviceRect, [In] ref tagRECT cacheRect);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IScreenDisplay.DoScroll([In] int xDelta, [In] int yDelta, [In] bool updateScreen);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IScreenDisplay.TrackPan();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IScreenDisplay.PanStart([MarshalAs(UnmanagedType.Interface), In] IPoint mouseLocation);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IScreenDisplay.PanMoveTo([MarshalAs(UnmanagedType.Interface), In] IPoint mouseLocation);
        /// <summary>
        /// Like the public PanStop, this returns an IEnvelope interface pointer wrapped by the
        /// runtime.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IEnvelope IScreenDisplay.PanStop();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IScreenDisplay.TrackRotate();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IScreenDisplay.RotateStart([MarshalAs(UnmanagedType.Interface), In] IPoint mousePt, [MarshalAs(UnmanagedType.Interface), In] IPoint centerPt);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IScreenDisplay.RotateMoveTo([MarshalAs(UnmanagedType.Interface), In] IPoint pPoint);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IScreenDisplay.RotateTimer();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern double IScreenDisplay.RotateStop();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IScreenDisplay.UpdateWindow();
        /// <summary>
        /// A second full set of explicit members, for IScreenDisplay2. An explicit implementation
        /// can only name the interface that declares the member, so IScreenDisplay2 must declare
        /// each of these itself rather than only inherit them. That is why the whole list appears
        /// again.
        /// </summary>
        extern IDisplayTransformation IScreenDisplay2.DisplayTransformation { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.Interface), In] set; }
        extern IEnvelope IScreenDisplay2.ClipEnvelope { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern ISet IScreenDisplay2.ClipEnvelopes { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern IGeometry IScreenDisplay2.ClipGeometry { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.Interface), In] set; }
        extern bool IScreenDisplay2.SuppressEvents { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        extern IDisplayFilter IScreenDisplay2.Filter { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.Interface), In] set; }
        [ComAliasName("esriSystem.OLE_HANDLE")]
        extern int IScreenDisplay2.hPalette { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("esriSystem.OLE_HANDLE")] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: ComAliasName("esriSystem.OLE_HANDLE"), In] set; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IScreenDisplay2.StartDrawing([ComAliasName("esriSystem.OLE_HANDLE"), In] int hDC, [In] short cacheID);
        [ComAliasName("esriSystem.OLE_HANDLE")]
        extern int IScreenDisplay2.hDC { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("esriSystem.OLE_HANDLE")] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IScreenDisplay2.FinishDrawing();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IScreenDisplay2.Progress([In] int vertexCount);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IScreenDisplay2.DrawPoint([MarshalAs(UnmanagedType.Interface), In] IGeometry Point);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IScreenDisplay2.DrawMultipoint([MarshalAs(UnmanagedType.Interface), In] IGeometry multipoint);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IScreenDisplay2.DrawRectangle([MarshalAs(UnmanagedType.Interface), In] IEnvelope rectangle);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IScreenDisplay2.DrawPolyline([MarshalAs(UnmanagedType.Interface), In] IGeometry polyline);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IScreenDisplay2.DrawPolygon([MarshalAs(UnmanagedType.Interface), In] IGeometry polygon);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IScreenDisplay2.DrawText([MarshalAs(UnmanagedType.Interface), In] IGeometry shape, [MarshalAs(UnmanagedType.BStr), In] string Text);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IScreenDisplay2.SetSymbol([MarshalAs(UnmanagedType.Interface), In] ISymbol sym);
        extern IIlluminationProps IScreenDisplay2.IlluminationProps { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.Interface), In] set; }
        [ComAliasName("esriSystem.OLE_HANDLE")]
        extern int IScreenDisplay2.hWnd { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("esriSystem.OLE_HANDLE")] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: ComAliasName("esriSystem.OLE_HANDLE"), In] set; }
        [ComAliasName("esriSystem.OLE_HANDLE")]
        extern int IScreenDisplay2.WindowDC { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("esriSystem.OLE_HANDLE")] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern short IScreenDisplay2.AddCache();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IScreenDisplay2.RemoveCache([In] short cacheID);
        extern short IScreenDisplay2.CacheCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IScreenDisplay2.RemoveAllCaches();
        /// <summary>
        /// The same get_ workaround for an indexed accessor, reachable only through an
        /// IScreenDisplay2 reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("esriSystem.OLE_HANDLE")]
        extern int IScreenDisplay2.get_CacheMemDC([In] short index);
        extern short IScreenDisplay2.ActiveCache { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        extern bool IScreenDisplay2.IsFirstCacheTransparent { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IScreenDisplay2.StartRecording();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IScreenDisplay2.StopRecording();
        extern bool IScreenDisplay2.UseScrollbars { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IScreenDisplay2.SetScrollbarHandles([ComAliasName("esriSystem.OLE_HANDLE"), In] int hWndHorzScrollbar, [ComAliasName("esriSystem.OLE_HANDLE"), In] int hWndVertScrollbar);
        extern bool IScreenDisplay2.ScaleContents { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        extern bool IScreenDisplay2.SuppressResize { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        extern bool IScreenDisplay2.IsFramed { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        extern ITrackCancel IScreenDisplay2.CancelTracker { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.Interface), In] set; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IScreenDisplay2.Invalidate([MarshalAs(UnmanagedType.Interface), In] IEnvelope rect, [In] bool erase, [In] short cacheIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool IScreenDisplay2.IsCacheDirty([In] short cacheIndex);
        /// <summary>
        /// As in the other two DrawCache declarations, both rectangles are passed by address.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IScreenDisplay2.DrawCache([ComAliasName("esriSystem.OLE_HANDLE"), In] int hDC, [In] short index, [In] ref tagRECT deviceRect, [In] ref tagRECT cacheRect);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IScreenDisplay2.DoScroll([In] int xDelta, [In] int yDelta, [In] bool updateScreen);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IScreenDisplay2.TrackPan();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IScreenDisplay2.PanStart([MarshalAs(UnmanagedType.Interface), In] IPoint mouseLocation);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IScreenDisplay2.PanMoveTo([MarshalAs(UnmanagedType.Interface), In] IPoint mouseLocation);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IEnvelope IScreenDisplay2.PanStop();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IScreenDisplay2.TrackRotate();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IScreenDisplay2.RotateStart([MarshalAs(UnmanagedType.Interface), In] IPoint mousePt, [MarshalAs(UnmanagedType.Interface), In] IPoint centerPt);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IScreenDisplay2.RotateMoveTo([MarshalAs(UnmanagedType.Interface), In] IPoint pPoint);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IScreenDisplay2.RotateTimer();
        /// <summary>
        /// Returns a double, matching the other two RotateStop declarations.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern double IScreenDisplay2.RotateStop();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IScreenDisplay2.UpdateWindow();
        /// <summary>
        /// The color is carried as an int under the OLE_COLOR alias on both accessors. The setter
        /// is declared first, which C# ignores.
        /// </summary>
        public virtual extern int BackgroundRGB { [MethodImpl(MethodImplOptions.InternalCall)] [param: ComAliasName("esriSystem.OLE_COLOR"), In] set; [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("esriSystem.OLE_COLOR")] get; }
        /// <summary>
        /// Both values come back through `out`. The caller passes two int variables, and their
        /// values after the call are whatever the COM object wrote.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DrawingOffset(out int x, out int y);
        /// <summary>
        /// Takes the same short cache index used by Invalidate and IsCacheDirty.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Validate([In] short cacheIndex);
        /// <summary>
        /// Takes and returns nothing. FinishFeedback, declared next, forwards the same way with no
        /// managed state between the two calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void StartFeedback();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FinishFeedback();
        /// <summary>
        /// Both coordinates are 32-bit ints passed by value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FrameScrolled([In] int x, [In] int y);
        /// <summary>
        /// Explicit implementations for IDisplay start here. They cover the transformation,
        /// clipping, drawing and symbol members already exposed publicly and through the screen
        /// interfaces.
        /// </summary>
        extern IDisplayTransformation IDisplay.DisplayTransformation { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.Interface), In] set; }
        extern IEnvelope IDisplay.ClipEnvelope { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern ISet IDisplay.ClipEnvelopes { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern IGeometry IDisplay.ClipGeometry { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.Interface), In] set; }
        extern bool IDisplay.SuppressEvents { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        extern IDisplayFilter IDisplay.Filter { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.Interface), In] set; }
        [ComAliasName("esriSystem.OLE_HANDLE")]
        extern int IDisplay.hPalette { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("esriSystem.OLE_HANDLE")] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: ComAliasName("esriSystem.OLE_HANDLE"), In] set; }
        /// <summary>
        /// A third explicit StartDrawing with the same int handle and short cache id. Which one
        /// runs depends only on the reference type the caller holds.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDisplay.StartDrawing([ComAliasName("esriSystem.OLE_HANDLE"), In] int hDC, [In] short cacheID);
        [ComAliasName("esriSystem.OLE_HANDLE")]
        extern int IDisplay.hDC { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("esriSystem.OLE_HANDLE")] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDisplay.FinishDrawing();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDisplay.Progress([In] int vertexCount);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDisplay.DrawPoint([MarshalAs(UnmanagedType.Interface), In] IGeometry Point);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDisplay.DrawMultipoint([MarshalAs(UnmanagedType.Interface), In] IGeometry multipoint);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDisplay.DrawRectangle([MarshalAs(UnmanagedType.Interface), In] IEnvelope rectangle);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDisplay.DrawPolyline([MarshalAs(UnmanagedType.Interface), In] IGeometry polyline);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDisplay.DrawPolygon([MarshalAs(UnmanagedType.Interface), In] IGeometry polygon);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDisplay.DrawText([MarshalAs(UnmanagedType.Interface), In] IGeometry shape, [MarshalAs(UnmanagedType.BStr), In] string Text);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDisplay.SetSymbol([MarshalAs(UnmanagedType.Interface), In] ISymbol sym);
        extern IIlluminationProps IDisplay.IlluminationProps { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.Interface), In] set; }
        /// <summary>
        /// IDraw gets explicit versions of only StartDrawing, FinishDrawing and SetSymbol here.
        /// Draw, declared below, is public and has no explicit counterpart, so any listed interface
        /// member with its signature is satisfied by that public method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDraw.StartDrawing([ComAliasName("esriSystem.OLE_HANDLE"), In] int hDC, [In] short cacheID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDraw.FinishDrawing();
        /// <summary>
        /// Takes any IGeometry by interface pointer. Unlike the typed Draw* methods above, the
        /// geometry kind is not encoded in the method name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Draw([MarshalAs(UnmanagedType.Interface), In] IGeometry Geometry);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDraw.SetSymbol([MarshalAs(UnmanagedType.Interface), In] ISymbol sym);
        /// <summary>
        /// MarshalAs Struct makes the object cross as a COM VARIANT. Only values the marshaler can
        /// convert to a VARIANT can be assigned, and the getter returns the boxed .NET form of the
        /// VARIANT it receives.
        /// </summary>
        public virtual extern object CustomProperty { [MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.Struct), In] set; [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; }
        /// <summary>
        /// Read-only: it returns an IGeometry wrapper and, unlike ClipGeometry, has no setter.
        /// </summary>
        public virtual extern IGeometry ClipRegion { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        // IScreenDisplay2 members, as the interface declares them.
        extern int IScreenDisplay2.this[[System.Runtime.InteropServices.In] short index] { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
    }
}

#pragma warning restore 1591
