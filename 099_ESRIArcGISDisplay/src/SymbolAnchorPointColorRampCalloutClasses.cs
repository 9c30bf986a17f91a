/*
 * Declares runtime-callable wrappers for five native COM display classes: an arrow marker symbol,
 * a bar chart symbol, an anchor point, an algorithmic color ramp and a balloon callout. Each class
 * is a `ComImport` shell whose members are all `extern` with `InternalCall`, so every call is
 * forwarded by the .NET runtime to the native object, and none holds managed state of its own.
 * Constructing one of them makes the runtime create the native object from the class's `Guid`.
 * Casting a wrapper to one of its listed interfaces is resolved against the native object.
 */
namespace ESRI.ArcGIS.Display {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using ESRI.ArcGIS.Geometry;
    using ESRI.ArcGIS.esriSystem;
    
    
    /// <summary>
    /// The `Guid` is the native class identifier used when `new ArrowMarkerSymbolClass()` runs,
    /// `FCanCreate` allows that creation, and `ClassInterfaceType.None` means callers reach the
    /// object only through the interfaces it lists.
    /// </summary>
    [ComImport()]
    [Guid("88539431-E06E-11D1-B277-0000F878229E")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class ArrowMarkerSymbolClass : ArrowMarkerSymbol, IArrowMarkerSymbol, IMapLevel, ISymbol, ISymbolRotation, IPersistStream, IPersist, IClone, IDisplayName, IMarkerMask, IPropertySupport {
        /// <summary>
        /// Explicit implementation, so the raster operation code is reachable only through an
        /// `ISymbol` reference and not as a public member of the class.
        /// </summary>
        extern ESRI.ArcGIS.Display.esriRasterOpCode ESRI.ArcGIS.Display.ISymbol.ROP2 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        
        /// <summary>
        /// Prepares the symbol to draw on the device context `hDC` (a handle marshalled as a 32-bit
        /// `int`) with the given transformation. In the `ISymbol` pattern it is called before
        /// `Draw`, with `ResetDC` called afterwards.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetupDC([In()] [ComAliasName("esriSystem.OLE_HANDLE")] int hDC, [In()] [MarshalAs(UnmanagedType.Interface)] ITransformation Transformation);
        
        /// <summary>
        /// Releases the device context set up by `SetupDC`; pair each `SetupDC` with one call to
        /// this once drawing is done.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ResetDC();
        
        /// <summary>
        /// Draws the symbol at the given geometry on the device context most recently set up by
        /// `SetupDC`.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Draw([In()] [MarshalAs(UnmanagedType.Interface)] IGeometry Geometry);
        
        /// <summary>
        /// Writes the symbol's drawn outline into `boundary`. The caller creates that polygon and
        /// the native code fills it, since nothing is returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryBoundary([In()] [ComAliasName("esriSystem.OLE_HANDLE")] int hDC, [In()] [MarshalAs(UnmanagedType.Interface)] ITransformation displayTransform, [In()] [MarshalAs(UnmanagedType.Interface)] IGeometry Geometry, [In()] [MarshalAs(UnmanagedType.Interface)] IPolygon boundary);
        
        /// <summary>
        /// Serves both `IPersistStream` and `IPersist` callers, except where the explicit
        /// `IPersist` version below takes over for `IPersist` references.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        
        /// <summary>
        /// Reads state from the stream in the layout that `Save` writes, so `Load` must be given
        /// data produced by `Save` of the same class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In()] [MarshalAs(UnmanagedType.Interface)] IStream pstm);
        
        /// <summary>
        /// `fClearDirty` is an integer flag: nonzero asks the object to clear its dirty state after
        /// writing, and zero leaves it unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In()] [MarshalAs(UnmanagedType.Interface)] IStream pstm, [In()] int fClearDirty);
        
        /// <summary>
        /// Reports an upper bound on the byte count `Save` will write, as a 64-bit unsigned value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
        
        /// <summary>
        /// Explicit `IPersist` implementation; a call through an `IPersist` reference lands here
        /// rather than on the public `GetClassID` above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.esriSystem.IPersist.GetClassID(out System.Guid pClassID);

        /// <summary>
        /// Returns a new native copy, typed as `IClone`; cast it back to the symbol interface
        /// needed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IClone Clone();
        
        /// <summary>
        /// Copies the state of `src` into this object rather than replacing the reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign([In()] [MarshalAs(UnmanagedType.Interface)] IClone src);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([In()] [MarshalAs(UnmanagedType.Interface)] IClone other);
        
        /// <summary>
        /// Compares object identity, whereas `IsEqual` above compares content, so two clones can be
        /// equal but not identical.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([In()] [MarshalAs(UnmanagedType.Interface)] IClone other);
        
        /// <summary>
        /// Fills the caller-supplied `boundary` polygon with the mask area around the marker drawn
        /// at `Geometry`.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryMarkerMask([In()] [ComAliasName("esriSystem.OLE_HANDLE")] int hDC, [In()] [MarshalAs(UnmanagedType.Interface)] ITransformation transform, [In()] [MarshalAs(UnmanagedType.Interface)] IGeometry Geometry, [In()] [MarshalAs(UnmanagedType.Interface)] IPolygon boundary);
        
        /// <summary>
        /// `pUnk` is marshalled as a raw `IUnknown`, so any COM object can be passed in to ask
        /// whether this symbol relates to it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Applies([In()] [MarshalAs(UnmanagedType.IUnknown)] object pUnk);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanApply([In()] [MarshalAs(UnmanagedType.IUnknown)] object pUnk);
        
        /// <summary>
        /// `SpecialName` marks this as the getter of an indexed `Current` property keyed by the
        /// object passed in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object get_Current([In()] [MarshalAs(UnmanagedType.IUnknown)] object pUnk);
        
        /// <summary>
        /// Applies this object's properties to `newObject` and returns an `IUnknown`, which the
        /// caller must cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object Apply([In()] [MarshalAs(UnmanagedType.IUnknown)] object newObject);
    }
    
    /// <summary>
    /// Bar chart marker symbol that holds a list of child symbols, presumably one per bar, and is
    /// drawn through the same `ISymbol` calls as the arrow marker.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("5031736A-BD70-11D3-9F79-00C04F6BC709")]
    public class BarChartSymbolClass : BarChartSymbol, ISymbolArray, IChartSymbol, IBarChartSymbol, I3DChartSymbol, IMarkerSymbol, ISymbol, IPersistStream, IPersist, IClone, IMarkerBackgroundSupport {
        /// <summary>
        /// Explicit `ISymbol` implementation, reachable only through an `ISymbol` reference.
        /// </summary>
        extern ESRI.ArcGIS.Display.esriRasterOpCode ESRI.ArcGIS.Display.ISymbol.ROP2 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        
        /// <summary>
        /// Appends a child symbol to the chart's list; `DeleteSymbol`, `MoveSymbol` and
        /// `ClearSymbols` below edit the same list.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddSymbol([In()] [MarshalAs(UnmanagedType.Interface)] ISymbol Symbol);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteSymbol([In()] [MarshalAs(UnmanagedType.Interface)] ISymbol Symbol);
        
        /// <summary>
        /// Moves an existing child symbol so that it sits at position `toIndex` in the list.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void MoveSymbol([In()] [MarshalAs(UnmanagedType.Interface)] ISymbol Symbol, [In()] int toIndex);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ClearSymbols();
        
        /// <summary>
        /// Same call order as other symbols: `SetupDC` first, then `Draw`, then `ResetDC`.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetupDC([In()] [ComAliasName("esriSystem.OLE_HANDLE")] int hDC, [In()] [MarshalAs(UnmanagedType.Interface)] ITransformation Transformation);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ResetDC();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Draw([In()] [MarshalAs(UnmanagedType.Interface)] IGeometry Geometry);
        
        /// <summary>
        /// The native code writes the outline into the caller-created `boundary` polygon.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryBoundary([In()] [ComAliasName("esriSystem.OLE_HANDLE")] int hDC, [In()] [MarshalAs(UnmanagedType.Interface)] ITransformation displayTransform, [In()] [MarshalAs(UnmanagedType.Interface)] IGeometry Geometry, [In()] [MarshalAs(UnmanagedType.Interface)] IPolygon boundary);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In()] [MarshalAs(UnmanagedType.Interface)] IStream pstm);
        
        /// <summary>
        /// A nonzero `fClearDirty` clears the dirty state after the write.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In()] [MarshalAs(UnmanagedType.Interface)] IStream pstm, [In()] int fClearDirty);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
        
        /// <summary>
        /// Explicit `IPersist` version; the public `GetClassID` above serves `IPersistStream`
        /// callers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.esriSystem.IPersist.GetClassID(out System.Guid pClassID);

        /// <summary>
        /// Returns a native copy as `IClone`.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IClone Clone();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign([In()] [MarshalAs(UnmanagedType.Interface)] IClone src);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([In()] [MarshalAs(UnmanagedType.Interface)] IClone other);
        
        /// <summary>
        /// Identity check, unlike the content comparison of `IsEqual`.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([In()] [MarshalAs(UnmanagedType.Interface)] IClone other);
        /// <summary>
        /// Marker size as a double; both accessors go to the native object.
        /// </summary>
        public virtual extern double Size { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
    }
    
    /// <summary>
    /// Movable point handle; it exposes only `IAnchorPoint`, with no persistence or cloning.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("71FC8721-0164-11D2-84A4-0000F875B9C6")]
    [ClassInterface(ClassInterfaceType.None)]
    public class AnchorPointClass : AnchorPoint, IAnchorPoint {

        /// <summary>
        /// Tests whether `Point` lies within the distance `tol` of the anchor.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool HitTest([In()] [MarshalAs(UnmanagedType.Interface)] IPoint Point, [In()] double tol);

        /// <summary>
        /// Draws the anchor on an `IDisplay` rather than on a raw device-context handle.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Draw([In()] [MarshalAs(UnmanagedType.Interface)] IDisplay Display);

        /// <summary>
        /// Relocates the anchor to `pPoint`; the display is passed so that the native side can
        /// redraw it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void MoveTo([In()] [MarshalAs(UnmanagedType.Interface)] IPoint pPoint, [In()] [MarshalAs(UnmanagedType.Interface)] IDisplay Display);
    }
    
    /// <summary>
    /// Color ramp that interpolates between two end colors. It can persist through a stream or
    /// through XML serialization.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("BEB8709B-C0B4-11D0-8379-080009B996CC")]
    [ClassInterface(ClassInterfaceType.None)]
    public class AlgorithmicColorRampClass : AlgorithmicColorRamp, IAlgorithmicColorRamp, IClone, IPersist, IPersistStream, IXMLSerialize {
        /// <summary>
        /// Read-only enumeration of the generated colors; read it after `CreateRamp` has built the
        /// ramp.
        /// </summary>
        public virtual extern ESRI.ArcGIS.Display.IEnumColors Colors { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Number of colors the ramp should produce.
        /// </summary>
        public virtual extern int Size { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        public virtual extern ESRI.ArcGIS.Display.IColor ToColor { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        public virtual extern ESRI.ArcGIS.Display.IColor FromColor { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// Chooses how colors are interpolated between `FromColor` and `ToColor`.
        /// </summary>
        public virtual extern ESRI.ArcGIS.Display.esriColorRampAlgorithm Algorithm { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }


        /// <summary>
        /// Builds the ramp from `FromColor`, `ToColor`, `Size` and `Algorithm`, so set those first.
        /// `ok` reports whether the ramp could be built, so check it before using `Colors`.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CreateRamp(out bool ok);

        /// <summary>
        /// Native copy returned as `IClone`.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IClone Clone();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign([In()] [MarshalAs(UnmanagedType.Interface)] IClone src);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([In()] [MarshalAs(UnmanagedType.Interface)] IClone other);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([In()] [MarshalAs(UnmanagedType.Interface)] IClone other);
        
        /// <summary>
        /// Public version serves `IPersist` callers here, because `IPersistStream` has its own
        /// explicit version below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);
        
        /// <summary>
        /// Explicit `IPersistStream` version, the reverse of the other classes in this file, which
        /// make `IPersist` the explicit one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPersistStream.GetClassID(out Guid pClassID);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In()] [MarshalAs(UnmanagedType.Interface)] IStream pstm);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In()] [MarshalAs(UnmanagedType.Interface)] IStream pstm, [In()] int fClearDirty);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
        
        /// <summary>
        /// Writes the ramp's state into `data`; `Deserialize` reads the same state back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Serialize([In()] [MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Deserialize([In()] [MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
    }
    
    /// <summary>
    /// Balloon-shaped text background that draws around text, with margins, and exposes the
    /// geometry it would occupy.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("C8D09ED2-4FBB-11D1-9A72-0080C7EC5C96")]
    [ClassInterface(ClassInterfaceType.None)]
    public class BalloonCalloutClass : BalloonCallout, IBalloonCallout, ITextBackground, ITextBackground2, ITextMargins, IQueryGeometry, IPersistStream, IPersist, IClone, IDisplayName, IXMLSerialize {
        
        /// <summary>
        /// Fills the caller-created `boundary` polygon with the callout's outline.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryBoundary([In()] [ComAliasName("esriSystem.OLE_HANDLE")] int hDC, [In()] [MarshalAs(UnmanagedType.Interface)] ITransformation transform, [In()] [MarshalAs(UnmanagedType.Interface)] IPolygon boundary);
        
        /// <summary>
        /// Unlike the symbols' `Draw`, this takes the device-context handle and transformation
        /// directly, so no `SetupDC` step applies.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Draw([In()] [ComAliasName("esriSystem.OLE_HANDLE")] int hDC, [In()] [MarshalAs(UnmanagedType.Interface)] ITransformation transform);
        
        /// <summary>
        /// Sets the space between the text and the balloon edge on each side; `QueryMargins`
        /// returns the same four values through `out` parameters.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PutMargins([In()] double Left, [In()] double Top, [In()] double Right, [In()] double Bottom);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryMargins(out double Left, out double Top, out double Right, out double Bottom);
        
        /// <summary>
        /// Returns the balloon geometry that drawing `drawGeometry` under `displayTransform` would
        /// produce.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGeometry GetGeometry([In()] [ComAliasName("esriSystem.OLE_HANDLE")] int hDC, [In()] [MarshalAs(UnmanagedType.Interface)] ITransformation displayTransform, [In()] [MarshalAs(UnmanagedType.Interface)] IGeometry drawGeometry);
        
        /// <summary>
        /// Writes the bounding envelope into the caller-supplied `envelope` rather than returning
        /// one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryEnvelope([In()] [ComAliasName("esriSystem.OLE_HANDLE")] int hDC, [In()] [MarshalAs(UnmanagedType.Interface)] ITransformation displayTransform, [In()] [MarshalAs(UnmanagedType.Interface)] IGeometry drawGeometry, [In()] [MarshalAs(UnmanagedType.Interface)] IEnvelope envelope);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In()] [MarshalAs(UnmanagedType.Interface)] IStream pstm);
        
        /// <summary>
        /// A nonzero `fClearDirty` clears the dirty state after the write.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In()] [MarshalAs(UnmanagedType.Interface)] IStream pstm, [In()] int fClearDirty);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
        
        /// <summary>
        /// Explicit `IPersist` version; the public one serves `IPersistStream`.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.esriSystem.IPersist.GetClassID(out System.Guid pClassID);
        
        /// <summary>
        /// Native copy returned as `IClone`.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IClone Clone();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign([In()] [MarshalAs(UnmanagedType.Interface)] IClone src);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([In()] [MarshalAs(UnmanagedType.Interface)] IClone other);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([In()] [MarshalAs(UnmanagedType.Interface)] IClone other);
        
        /// <summary>
        /// XML counterpart to `Save`; `Deserialize` below restores from the same data.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Serialize([In()] [MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Deserialize([In()] [MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
    }
}
