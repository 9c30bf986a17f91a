/*
 * Exposes a COM screen display object to managed code as a class whose members have no managed
 * bodies: each extern member marked InternalCall is forwarded by the runtime to the COM object
 * created for this class. The drawing, cache, scroll, pan and rotate operations appear more than
 * once, as public virtual methods and again as explicit implementations for IScreenDisplay2,
 * IDisplay and IDraw. Which declaration a call binds to depends only on the static type of the
 * reference used, and every one of them ends in the COM object. Properties such as the display
 * transformation, clip geometry, window and device context handles are declared only as explicit
 * IScreenDisplay2 members, so they are read or set through that interface. Event wiring goes
 * through the standard COM connection point members at the end.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    /// <summary>
    /// ComImport with the Guid makes new ScreenDisplayClass() ask COM for the class with that
    /// identifier instead of building a managed object, and FCanCreate marks it creatable.
    /// ClassInterfaceType.None means no class interface is generated, so COM clients reach it only
    /// through the listed interfaces. ComSourceInterfaces names the outgoing event interface in a
    /// list ended by two null characters.
    /// </summary>
    [ComImport]
    [Guid("E6BDB100-4D35-11D0-98BE-00805F7CED21")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("ESRI.ArcObjects.Core.IDisplayEvents\0\0")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class ScreenDisplayClass
        : ESRI.ArcObjects.Core.ScreenDisplay
        , IScreenDisplay
        , ESRI.ArcObjects.Core.IDisplayEvents_Event
        , IScreenDisplay2
        , IDisplay
        , IDraw
        , ITransformEvents
        , IConnectionPointContainer

    {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void StartDrawing([In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hDC, [In] short cacheID);
        /// <summary>
        /// No managed code pairs this with StartDrawing; any rule about their order lives entirely
        /// in the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FinishDrawing();
        /// <summary>
        /// VertexCount crosses as a plain 32-bit int with no range check here, so zero or negative
        /// values reach the COM object unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Progress([In] int VertexCount);
        /// <summary>
        /// Geometry arguments marshal as COM interface pointers, and a null reference goes across
        /// as a null pointer. Because these signatures do not preserve the HRESULT, a failure code
        /// from the COM object surfaces as a managed exception rather than a return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DrawPoint([In, MarshalAs(UnmanagedType.Interface)] IGeometry Point);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DrawMultipoint([In, MarshalAs(UnmanagedType.Interface)] IGeometry Multipoint);
        /// <summary>
        /// Unlike the neighbouring Draw methods this one takes an IEnvelope, so a caller holding
        /// only an IGeometry has to obtain an envelope first.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DrawRectangle([In, MarshalAs(UnmanagedType.Interface)] IEnvelope rectangle);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DrawPolyline([In, MarshalAs(UnmanagedType.Interface)] IGeometry Polyline);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DrawPolygon([In, MarshalAs(UnmanagedType.Interface)] IGeometry Polygon);
        /// <summary>
        /// Text marshals as a BSTR; a null string is passed as a null BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DrawText([In, MarshalAs(UnmanagedType.Interface)] IGeometry Shape, [In, MarshalAs(UnmanagedType.BStr)] string Text);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetSymbol([In, MarshalAs(UnmanagedType.Interface)] ISymbol sym);
        /// <summary>
        /// The short returned here has the same type that RemoveCache, Invalidate, IsCacheDirty,
        /// Validate, DrawCache and the ActiveCache property take, so cache identifiers stay within
        /// -32768 to 32767 on the managed side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern short AddCache();
        /// <summary>
        /// Nothing on the managed side checks that cacheID was issued by AddCache; an unknown id is
        /// passed through as is.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveCache([In] short cacheID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveAllCaches();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void StartRecording();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void StopRecording();
        /// <summary>
        /// Both window handles travel as 32-bit ints. ComAliasName only labels them as OLE_HANDLE
        /// for tools and does not change how they are marshaled.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetScrollbarHandles([In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hWndHorzScrollbar, [In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hWndVertScrollbar);
        /// <summary>
        /// rect, erase and cacheIndex pass straight through. A null rect is sent as a null
        /// interface pointer, and its meaning is decided by the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Invalidate([In, MarshalAs(UnmanagedType.Interface)] IEnvelope rect, [In] bool erase, [In] short cacheIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsCacheDirty([In] short cacheIndex);
        /// <summary>
        /// [In] ref tagRECT passes both rectangles by reference for the call but tells the
        /// marshaler to copy data inward only. Callers should not rely on seeing changes written
        /// back into deviceRect or cacheRect.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DrawCache([In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hDC, [In] short Index, [In] ref tagRECT deviceRect, [In] ref tagRECT cacheRect);
        /// <summary>
        /// Both deltas are signed, so a call such as DoScroll(-20, 0, false) hands -20 to the COM
        /// object unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DoScroll([In] int xDelta, [In] int yDelta, [In] bool updateScreen);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TrackPan();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PanStart([In, MarshalAs(UnmanagedType.Interface)] IPoint mouseLocation);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PanMoveTo([In, MarshalAs(UnmanagedType.Interface)] IPoint mouseLocation);
        /// <summary>
        /// The envelope comes back as a COM interface wrapped by the runtime; among PanStart,
        /// PanMoveTo and PanStop only this one returns a value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IEnvelope PanStop();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TrackRotate();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RotateStart([In, MarshalAs(UnmanagedType.Interface)] IPoint mousePt, [In, MarshalAs(UnmanagedType.Interface)] IPoint centerPt);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RotateMoveTo([In, MarshalAs(UnmanagedType.Interface)] IPoint pPoint);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RotateTimer();
        /// <summary>
        /// RotateStart, RotateMoveTo and RotateTimer return nothing, so this double is the only
        /// value the rotate group yields.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double RotateStop();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UpdateWindow();

        #region IScreenDisplay2 Members
        // Properties
        extern IDisplayTransformation IScreenDisplay2.DisplayTransformation
        {
            // Explicit members like this one are called through an interface reference, for
            // example ((IScreenDisplay2)display).DisplayTransformation.
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            // The setter marshals the new transformation as an interface pointer; null is passed
            // on without a managed check.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.Interface)]
            set;
        }
        /// <summary>
        /// Only a getter is declared, so assigning ClipEnvelope through IScreenDisplay2 is a
        /// compile error.
        /// </summary>
        extern IEnvelope IScreenDisplay2.ClipEnvelope
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// The set of clip envelopes is returned as an ISet interface pointer; what it contains is
        /// produced by the COM object.
        /// </summary>
        extern ISet IScreenDisplay2.ClipEnvelopes
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        extern IGeometry IScreenDisplay2.ClipGeometry
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.Interface)]
            set;
        }
        /// <summary>
        /// With no MarshalAs on a COM signature, bool crosses as VARIANT_BOOL by default, the same
        /// for this and the other flag properties below.
        /// </summary>
        extern bool IScreenDisplay2.SuppressEvents
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        extern IDisplayFilter IScreenDisplay2.Filter
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.Interface)]
            set;
        }
        /// <summary>
        /// The palette handle is a 32-bit int on both get and set; the alias name does not alter
        /// marshaling.
        /// </summary>
        [ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")]
        extern int IScreenDisplay2.hPalette
        {
            [return: ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")]
            set;
        }

        // Methods
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IScreenDisplay2.StartDrawing([In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hDC, [In] short cacheID);
        /// <summary>
        /// hDC is read-only here, whereas hWnd and hPalette also declare setters.
        /// </summary>
        [ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")]
        extern int IScreenDisplay2.hDC
        {
            [return: ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// A call through an IScreenDisplay2 reference binds to this explicit member. A call
        /// through a ScreenDisplayClass reference binds to the public virtual FinishDrawing
        /// instead; both forward to the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IScreenDisplay2.FinishDrawing();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IScreenDisplay2.Progress([In] int VertexCount);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IScreenDisplay2.DrawPoint([In, MarshalAs(UnmanagedType.Interface)] IGeometry Point);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IScreenDisplay2.DrawMultipoint([In, MarshalAs(UnmanagedType.Interface)] IGeometry Multipoint);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IScreenDisplay2.DrawRectangle([In, MarshalAs(UnmanagedType.Interface)] IEnvelope rectangle);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IScreenDisplay2.DrawPolyline([In, MarshalAs(UnmanagedType.Interface)] IGeometry Polyline);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IScreenDisplay2.DrawPolygon([In, MarshalAs(UnmanagedType.Interface)] IGeometry Polygon);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IScreenDisplay2.DrawText([In, MarshalAs(UnmanagedType.Interface)] IGeometry Shape, [In, MarshalAs(UnmanagedType.BStr)] string Text);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IScreenDisplay2.SetSymbol([In, MarshalAs(UnmanagedType.Interface)] ISymbol sym);

        // Properties
        extern IIlluminationProps IScreenDisplay2.IlluminationProps
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.Interface)]
            set;
        }
        /// <summary>
        /// The window handle can be set as well as read, unlike WindowDC, which declares only a
        /// getter.
        /// </summary>
        [ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")]
        extern int IScreenDisplay2.hWnd
        {
            [return: ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")]
            set;
        }
        [ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")]
        extern int IScreenDisplay2.WindowDC
        {
            [return: ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        // Methods
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern short IScreenDisplay2.AddCache();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IScreenDisplay2.RemoveCache([In] short cacheID);

        /// <summary>
        /// CacheCount is a short, the same width as the ids from AddCache.
        /// </summary>
        extern short IScreenDisplay2.CacheCount
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IScreenDisplay2.RemoveAllCaches();

        /// <summary>
        /// The indexer takes a short cache index and returns a 32-bit handle; it is reached as
        /// ((IScreenDisplay2)display)[i], since no public indexer is declared in this class.
        /// </summary>
        [ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")]
        extern int IScreenDisplay2.this[[In] short Index]
        {
            [return: ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// ActiveCache uses the same short type as the cache ids, so a value from AddCache can be
        /// assigned without conversion.
        /// </summary>
        extern short IScreenDisplay2.ActiveCache
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        extern bool IScreenDisplay2.IsFirstCacheTransparent
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        // Methods
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IScreenDisplay2.StartRecording();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IScreenDisplay2.StopRecording();

        /// <summary>
        /// Like the other bool properties, UseScrollbars has both accessors and forwards the value
        /// unchanged.
        /// </summary>
        extern bool IScreenDisplay2.UseScrollbars
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IScreenDisplay2.SetScrollbarHandles([In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hWndHorzScrollbar, [In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hWndVertScrollbar);
        extern bool IScreenDisplay2.ScaleContents
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        extern bool IScreenDisplay2.SuppressResize
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        extern bool IScreenDisplay2.IsFramed
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        /// <summary>
        /// The cancel tracker is marshaled as an interface pointer both ways, so a null assignment
        /// reaches the COM object as a null pointer.
        /// </summary>
        extern ITrackCancel IScreenDisplay2.CancelTracker
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.Interface)]
            set;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IScreenDisplay2.Invalidate([In, MarshalAs(UnmanagedType.Interface)] IEnvelope rect, [In] bool erase, [In] short cacheIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool IScreenDisplay2.IsCacheDirty([In] short cacheIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IScreenDisplay2.DrawCache([In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hDC, [In] short Index, [In] ref tagRECT deviceRect, [In] ref tagRECT cacheRect);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IScreenDisplay2.DoScroll([In] int xDelta, [In] int yDelta, [In] bool updateScreen);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IScreenDisplay2.TrackPan();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IScreenDisplay2.PanStart([In, MarshalAs(UnmanagedType.Interface)] IPoint mouseLocation);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IScreenDisplay2.PanMoveTo([In, MarshalAs(UnmanagedType.Interface)] IPoint mouseLocation);
        /// <summary>
        /// The return attribute marshals the envelope back as an interface, matching the public
        /// PanStop.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IEnvelope IScreenDisplay2.PanStop();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IScreenDisplay2.TrackRotate();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IScreenDisplay2.RotateStart([In, MarshalAs(UnmanagedType.Interface)] IPoint mousePt, [In, MarshalAs(UnmanagedType.Interface)] IPoint centerPt);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IScreenDisplay2.RotateMoveTo([In, MarshalAs(UnmanagedType.Interface)] IPoint pPoint);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IScreenDisplay2.RotateTimer();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern double IScreenDisplay2.RotateStop();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IScreenDisplay2.UpdateWindow();
        #endregion

        /// <summary>
        /// Both coordinates come back through out parameters, so callers must supply variables, as
        /// in display.DrawingOffset(out int x, out int y).
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DrawingOffset(out int X, out int Y);
        /// <summary>
        /// cacheIndex is a short, like the index given to Invalidate and IsCacheDirty.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Validate([In] short cacheIndex);
        /// <summary>
        /// Like StartDrawing and FinishDrawing, this pair carries no managed bookkeeping; no code
        /// here checks that FinishFeedback follows StartFeedback.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void StartFeedback();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FinishFeedback();
        /// <summary>
        /// X and Y are passed by value as 32-bit ints with no range check.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FrameScrolled([In] int X, [In] int Y);

        #region IDisplay Members
        /// <summary>
        /// The explicit IDisplay members repeat the drawing calls so that code holding an IDisplay
        /// reference reaches the same COM methods as the public ones.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDisplay.StartDrawing([In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hDC, [In] short cacheID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDisplay.FinishDrawing();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDisplay.Progress([In] int VertexCount);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDisplay.DrawPoint([In, MarshalAs(UnmanagedType.Interface)] IGeometry Point);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDisplay.DrawMultipoint([In, MarshalAs(UnmanagedType.Interface)] IGeometry Multipoint);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDisplay.DrawRectangle([In, MarshalAs(UnmanagedType.Interface)] IEnvelope rectangle);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDisplay.DrawPolyline([In, MarshalAs(UnmanagedType.Interface)] IGeometry Polyline);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDisplay.DrawPolygon([In, MarshalAs(UnmanagedType.Interface)] IGeometry Polygon);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDisplay.DrawText([In, MarshalAs(UnmanagedType.Interface)] IGeometry Shape, [In, MarshalAs(UnmanagedType.BStr)] string Text);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDisplay.SetSymbol([In, MarshalAs(UnmanagedType.Interface)] ISymbol sym);
        #endregion

        #region IDraw Members
        /// <summary>
        /// StartDrawing, FinishDrawing and SetSymbol are explicit for IDraw, but Draw below is
        /// public virtual, so Draw can be called on a ScreenDisplayClass reference directly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDraw.StartDrawing([In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hDC, [In] short cacheID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDraw.FinishDrawing();
        /// <summary>
        /// A single method accepting any IGeometry, in contrast to the per-shape Draw methods
        /// above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Draw([In, MarshalAs(UnmanagedType.Interface)] IGeometry Geometry);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDraw.SetSymbol([In, MarshalAs(UnmanagedType.Interface)] ISymbol sym);
        #endregion

        /// <summary>
        /// Each of these six methods takes the IDisplayTransformation passed as sender and returns
        /// nothing. Parameters without [In] are still input-only, since by-value arguments marshal
        /// inward by default.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void BoundsUpdated([MarshalAs(UnmanagedType.Interface)] IDisplayTransformation sender);
        /// <summary>
        /// sizeChanged arrives as a bool alongside the sender, and VisibleBoundsUpdated and
        /// DeviceFrameUpdated are the only two of the six that carry it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void VisibleBoundsUpdated([MarshalAs(UnmanagedType.Interface)] IDisplayTransformation sender, bool sizeChanged);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeviceFrameUpdated([MarshalAs(UnmanagedType.Interface)] IDisplayTransformation sender, bool sizeChanged);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ResolutionUpdated([MarshalAs(UnmanagedType.Interface)] IDisplayTransformation sender);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RotationUpdated([MarshalAs(UnmanagedType.Interface)] IDisplayTransformation sender);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UnitsUpdated([MarshalAs(UnmanagedType.Interface)] IDisplayTransformation sender);

        #region IConnectionPointContainer Members
        /// <summary>
        /// This is the standard COM connection point container method; the enumerator over the
        /// available connection points is returned through the out parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void EnumConnectionPoints([MarshalAs(UnmanagedType.Interface)] out IEnumConnectionPoints ppEnum);

        /// <summary>
        /// riid, passed by reference, identifies the outgoing interface, for example the IID of the
        /// event interface named in ComSourceInterfaces. The match comes back in ppCP, and a
        /// failure HRESULT for an unknown IID surfaces as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FindConnectionPoint([In] ref Guid riid, [MarshalAs(UnmanagedType.Interface)] out IConnectionPoint ppCP);
        #endregion
    }
}
