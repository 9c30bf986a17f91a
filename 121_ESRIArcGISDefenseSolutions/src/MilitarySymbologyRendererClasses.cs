using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;   //*** Added manually
using ESRI.ArcGIS.Geometry;     //*** Added manually
namespace ESRI.ArcGIS.DefenseSolutions
{
    /// <summary>
    /// This class has no managed body. Because it carries ComImport, creating it with new asks COM
    /// to make the native object registered under this Guid, and every extern member below calls
    /// into that object. The Guid must match the native registration, or creation fails at run
    /// time. ClassInterfaceType.None means callers reach the renderer only through the interfaces
    /// listed here, so a cast to one of them is the usual way in.
    /// </summary>
    [Guid("BF63E83F-268B-4DCA-9491-5419B38CA20A")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    public class TacticalGraphic2525BRendererClass : TacticalGraphic2525BRenderer, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IPersistVariant, ICacheRenderer, ITacticalGraphicRenderer, IConstructTacticalElement, IGraphicDefSet, ITacticalGraphic2525BRenderer, IRendererInfo, ITacticalGraphicRenderer2, ESRI.ArcGIS.esriSystem.IClassID
    {
        #region IPersist Implementation ***Added
        /// <summary>
        /// Gets the CLSID of this class.
        /// </summary>
        /// <param name="pClassID">Receives the CLSID of this class.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out System.Guid pClassID);
        #endregion
        #region IPersistStream Implementation

        /// <summary>
        /// Determines whether an object has been modified since the last time it was
        /// saved to its current stream.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();

        /// <summary>
        /// Reads all persist properties from the stream.
        /// </summary>
        /// <param name="pstm">The stream from which the object is to be loaded.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);

        /// <summary>
        /// Stores all persist properties into the stream.
        /// </summary>
        /// <param name="pstm">The stream into which the object is to be saved.</param>
        /// <param name="fClearDirty">Indicates whether the dirty flag is to be cleared.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);

        /// <summary>
        /// Returns the maximum size needed to store this object.
        /// </summary>
        /// <param name="pcbSize">The size of the stream required to save the object.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
        #endregion
        #region IPersistVariant Implementation

        /// <summary>
        /// Unique Identifier placed in the property bag of the containing class.
        /// </summary>
        public virtual extern ESRI.ArcGIS.esriSystem.UID ID
        {
            // InternalCall on the accessor sends the read to the native object. The MarshalAs
            // Interface return hands back a COM interface pointer wrapped as a runtime callable
            // wrapper, so the UID is owned by COM reference counting rather than copied into
            // managed memory.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Reads the persistent state of an object from a variant stream.
        /// </summary>
        /// <param name="Stream">The IVariantStream interface from which data for the
        /// object is read.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IVariantStream Stream);

        /// <summary>
        /// Writes the persistent state of an object to a variant stream.
        /// </summary>
        /// <param name="Stream">The IVariantStream interface into which data for
        /// the object is written.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IVariantStream Stream);
        #endregion
        #region ICacheRenderer Implementation ***Added

        /// <summary>
        /// Determines whether the render is able to render the feature class.
        /// </summary>
        /// <param name="FeatureClass">Pass in the feature class so that it can be tested.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanRender([In,MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureClass FeatureClass);

        /// <summary>
        /// Determines whether the renderer is able to render the feature.
        /// </summary>
        /// <param name="Feature">Pass in the feature so that it can be tested.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanRenderFeature([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeature Feature);

        /// <summary>
        /// Renders the feature to the display. May leverage the display list to avoid re-rendering.
        /// </summary>
        /// <param name="Display">Display on which the feature will be rendered.</param>
        /// <param name="Feature">Pass in a feature to the Renderer.</param>
        /// <param name="DisplayList">Display list on which the visual state may be stored.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RenderFeature([In,MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeature Feature, [In, MarshalAs(UnmanagedType.Interface)] IDisplayList DisplayList);

        /// <summary>
        /// Returns the cached graphic for a specific feature.
        /// </summary>
        /// <param name="Display">Display on which the feature will be rendered.</param>
        /// <param name="Feature">The feature for which to return a graphic.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ICachedGraphic GraphicByFeature([In,MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In,MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeature Feature);

        /// <summary>
        /// Renders the complete feature cursor.
        /// </summary>
        /// <param name="Display">Display on which the features will be rendered.</param>
        /// <param name="Cursor">Pass in the cursor to the Renderer for rendering.</param>
        /// <param name="DisplayList">Display list on which the visual state may be stored.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RenderCursor([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureCursor Cursor, [In, MarshalAs(UnmanagedType.Interface)] IDisplayList DisplayList);
        #endregion
        #region ITacticalGraphicRenderer Implementation ***Added

        /// <summary>
        /// Returns a graphic that represents the element for display.
        /// </summary>
        /// <param name="Display">The display where the symbology will reside.</param>
        /// <param name="TacticalElement">The element that is being queried for symbology.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ICachedGraphic GraphicByTacticalElement([In,MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In,MarshalAs(UnmanagedType.Interface)] ITacticalElement TacticalElement);

        /// <summary>
        /// Determines if the element can be rendered by the renderer.
        /// </summary>
        /// <param name="TacticalElement">The element to check with in order to see if it can be rendered by the renderer.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanRenderTacticalElement([In,MarshalAs(UnmanagedType.Interface)] ITacticalElement TacticalElement);

        /// <summary>
        /// Returns a sample element for a graphic defined in the renderer.
        /// </summary>
        /// <param name="Affiliation">The affiliation (friendlyness level) of the graphic.</param>
        /// <param name="Echelon">The size of the unit for which the graphic should be displayed.</param>
        /// <param name="GraphicDef">The definition of the graphic as understood by the renderer.</param>
        /// <param name="ReferenceBounds">Pass in a bounds for the graphic.</param>
        /// <param name="Location">Pass in a location for the graphic.</param>
        /// <param name="HasZ">Indicates whether or not the location geometry contains Z values.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ITacticalElement ReturnSampleElement([In] mole2525BAffiliationsEnum Affiliation, [In] mole2525BEchelonsEnum Echelon, [In,MarshalAs(UnmanagedType.Interface)] IGraphicDef GraphicDef, [In,MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope ReferenceBounds, [In,MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Location, [In] bool HasZ);
        #region Nested Renderer Methods
        /// <summary>
        /// Determines if the renderer is able to show the provided symbol ID.
        /// </summary>
        /// <param name="SymbolID">The string identifier to which the renderer should query.</param>
        /// <param name="GeometryType">Results are returned here. Will return the geometry type of the graphic.</param>
        /// <param name="Renderer">Results are returned here. Will return the appropriate renderer that can produce the graphic.</param>
        /// <param name="GraphicDef">Results are returned here. Will return the graphic definition that relates to the symbol.</param>
        /// <param name="result">Results are returned here. Returns true if the renderer can show the graphic.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CanRenderSymbolID([In, MarshalAs(UnmanagedType.BStr)] string SymbolID, [In,Out] ref short GeometryType, [In,Out,MarshalAs(UnmanagedType.Interface)] ref ITacticalGraphicRenderer Renderer, [In,Out,MarshalAs(UnmanagedType.Interface)] ref IGraphicDef GraphicDef, [In,Out] ref bool result);

        #endregion
        #endregion
        #region ITacticalGraphicRenderer2 Implementation

        /// <summary>
        /// This is an explicit interface member. It cannot be reached through a variable of the
        /// class type, only through an ITacticalGraphicRenderer2 reference. Its accessors carry
        /// their own InternalCall attributes, because the attribute applies per accessor and not to
        /// the property as a whole.
        /// </summary>
        extern double ITacticalGraphicRenderer2.TextSize
        {
            // Each accessor needs InternalCall. Without it, the extern accessor has no
            // implementation the runtime can bind, and type load fails.
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            // The In attribute on the implicit value parameter marks the double as passed only
            // into the native setter. Nothing is copied back to the caller.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// This is an explicit member of ITacticalGraphicRenderer2, reachable only through that
        /// interface. The bool crosses with default COM interop marshalling for a method parameter.
        /// The value's effect on colouring is decided entirely by the native renderer.
        /// </summary>
        extern bool ITacticalGraphicRenderer2.UsesAffiliationColor
        {
            // InternalCall routes the read to the native renderer.
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            // InternalCall routes the write to the native renderer. In marks the flag as one-way.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// This is an explicit member of ITacticalGraphicRenderer2. The style object is exchanged
        /// as a COM interface pointer in both directions. Setting it hands the native renderer a
        /// reference to the caller's object, not a copy, so later changes to that object may be
        /// seen by the renderer.
        /// </summary>
        extern ITacticalGraphicStyle ITacticalGraphicRenderer2.Style
        {
            // The returned style is wrapped as a COM interface. Callers share the object the
            // native renderer holds.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            // Both In and MarshalAs Interface are needed on the value parameter. Without
            // MarshalAs, the style would be marshalled by the default rule for an interface type,
            // which may not match the native signature.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// This explicit ITacticalGraphicRenderer2 version has the same signature as the public
        /// GraphicByTacticalElement above. The class therefore answers a call through either
        /// interface, and each one is bound to its own native slot. Removing either declaration
        /// breaks calls made through that interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern ICachedGraphic ITacticalGraphicRenderer2.GraphicByTacticalElement([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ITacticalElement TacticalElement);

        /// <summary>
        /// This explicit ITacticalGraphicRenderer2 version mirrors the public
        /// CanRenderTacticalElement, so the renderer answers through both interfaces. Keep the two
        /// declarations separate, because each maps to a different interface slot on the native
        /// object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool ITacticalGraphicRenderer2.CanRenderTacticalElement([In, MarshalAs(UnmanagedType.Interface)] ITacticalElement TacticalElement);
        #endregion
        #region IRendererInfo Implementation ***Added

        /// <summary>
        /// This returns the CLSID directly as a Guid. GetClassID above delivers the same kind of
        /// value through an out parameter, so the two serve callers of different interfaces.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern System.Guid GetCLSID();
        /// <summary>
        /// The ProgID comes back as a BStr and is converted to a managed string, so the native
        /// buffer does not outlive the call on the managed side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetProgID();
        #endregion
        public virtual extern ESRI.ArcGIS.esriSystem.ISet GraphicDefSet { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
    }
    /// <summary>
    /// This is the second renderer wrapper, with the same interface list as the class above except
    /// that it uses ITacticalGraphicAPP6ARenderer. Its own Guid selects a different native class.
    /// ReturnSampleElement in this class takes the same mole2525B enum types as the first class, so
    /// callers pass those enum values here too.
    /// </summary>
    [Guid("CA6C15E6-5BD7-47C3-9CEF-A6B871A66745")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    public class TacticalGraphicAPP6ARendererClass : TacticalGraphicAPP6ARenderer, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IPersistVariant, ICacheRenderer, ITacticalGraphicRenderer, IConstructTacticalElement, IGraphicDefSet, ITacticalGraphicAPP6ARenderer, IRendererInfo, ITacticalGraphicRenderer2, ESRI.ArcGIS.esriSystem.IClassID
    {
        #region IPersist Implementation ***Added
        /// <summary>
        /// Gets the CLSID of this class.
        /// </summary>
        /// <param name="pClassID">Receives the CLSID of this class.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out System.Guid pClassID);
        #endregion
        #region IPersistStream Implementation

        /// <summary>
        /// Determines whether an object has been modified since the last time it was
        /// saved to its current stream.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();

        /// <summary>
        /// Reads all persist properties from the stream.
        /// </summary>
        /// <param name="pstm">The stream from which the object is to be loaded.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);

        /// <summary>
        /// Stores all persist properties into the stream.
        /// </summary>
        /// <param name="pstm">The stream into which the object is to be saved.</param>
        /// <param name="fClearDirty">Indicates whether the dirty flag is to be cleared.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);

        /// <summary>
        /// Returns the maximum size needed to store this object.
        /// </summary>
        /// <param name="pcbSize">The size of the stream required to save the object.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
        #endregion
        #region IPersistVariant Implementation

        /// <summary>
        /// Unique Identifier placed in the property bag of the containing class.
        /// </summary>
        public virtual extern ESRI.ArcGIS.esriSystem.UID ID
        {
            // InternalCall forwards the read to the native object. The UID returns as a COM
            // interface wrapper shared with that object.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Reads the persistent state of an object from a variant stream.
        /// </summary>
        /// <param name="Stream">The IVariantStream interface from which data for the
        /// object is read.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IVariantStream Stream);

        /// <summary>
        /// Writes the persistent state of an object to a variant stream.
        /// </summary>
        /// <param name="Stream">The IVariantStream interface into which data for
        /// the object is written.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IVariantStream Stream);
        #endregion
        #region ICacheRenderer Implementation ***Added

        /// <summary>
        /// Determines whether the render is able to render the feature class.
        /// </summary>
        /// <param name="FeatureClass">Pass in the feature class so that it can be tested.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanRender([In,MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureClass FeatureClass);

        /// <summary>
        /// Determines whether the renderer is able to render the feature.
        /// </summary>
        /// <param name="Feature">Pass in the feature so that it can be tested.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanRenderFeature([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeature Feature);

        /// <summary>
        /// Renders the feature to the display. May leverage the display list to avoid re-rendering.
        /// </summary>
        /// <param name="Display">Display on which the feature will be rendered.</param>
        /// <param name="Feature">Pass in a feature to the Renderer.</param>
        /// <param name="DisplayList">Display list on which the visual state may be stored.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RenderFeature([In,MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeature Feature, [In, MarshalAs(UnmanagedType.Interface)] IDisplayList DisplayList);

        /// <summary>
        /// Returns the cached graphic for a specific feature.
        /// </summary>
        /// <param name="Display">Display on which the feature will be rendered.</param>
        /// <param name="Feature">The feature for which to return a graphic.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ICachedGraphic GraphicByFeature([In,MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In,MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeature Feature);

        /// <summary>
        /// Renders the complete feature cursor.
        /// </summary>
        /// <param name="Display">Display on which the features will be rendered.</param>
        /// <param name="Cursor">Pass in the cursor to the Renderer for rendering.</param>
        /// <param name="DisplayList">Display list on which the visual state may be stored.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RenderCursor([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureCursor Cursor, [In, MarshalAs(UnmanagedType.Interface)] IDisplayList DisplayList);
        #endregion
        #region ITacticalGraphicRenderer Implementation ***Added

        /// <summary>
        /// Returns a graphic that represents the element for display.
        /// </summary>
        /// <param name="Display">The display where the symbology will reside.</param>
        /// <param name="TacticalElement">The element that is being queried for symbology.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ICachedGraphic GraphicByTacticalElement([In,MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In,MarshalAs(UnmanagedType.Interface)] ITacticalElement TacticalElement);

        /// <summary>
        /// Determines if the element can be rendered by the renderer.
        /// </summary>
        /// <param name="TacticalElement">The element to check with in order to see if it can be rendered by the renderer.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanRenderTacticalElement([In,MarshalAs(UnmanagedType.Interface)] ITacticalElement TacticalElement);

        /// <summary>
        /// Returns a sample element for a graphic defined in the renderer.
        /// </summary>
        /// <param name="Affiliation">The affiliation (friendlyness level) of the graphic.</param>
        /// <param name="Echelon">The size of the unit for which the graphic should be displayed.</param>
        /// <param name="GraphicDef">The definition of the graphic as understood by the renderer.</param>
        /// <param name="ReferenceBounds">Pass in a bounds for the graphic.</param>
        /// <param name="Location">Pass in a location for the graphic.</param>
        /// <param name="HasZ">Indicates whether or not the location geometry contains Z values.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ITacticalElement ReturnSampleElement([In] mole2525BAffiliationsEnum Affiliation, [In] mole2525BEchelonsEnum Echelon, [In,MarshalAs(UnmanagedType.Interface)] IGraphicDef GraphicDef, [In,MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope ReferenceBounds, [In,MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Location, [In] bool HasZ);
        #region Nested Renderer Methods
        /// <summary>
        /// Determines if the renderer is able to show the provided symbol ID.
        /// </summary>
        /// <param name="SymbolID">The string identifier to which the renderer should query.</param>
        /// <param name="GeometryType">Results are returned here. Will return the geometry type of the graphic.</param>
        /// <param name="Renderer">Results are returned here. Will return the appropriate renderer that can produce the graphic.</param>
        /// <param name="GraphicDef">Results are returned here. Will return the graphic definition that relates to the symbol.</param>
        /// <param name="result">Results are returned here. Returns true if the renderer can show the graphic.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CanRenderSymbolID([In, MarshalAs(UnmanagedType.BStr)] string SymbolID, [In,Out] ref short GeometryType, [In,Out,MarshalAs(UnmanagedType.Interface)] ref ITacticalGraphicRenderer Renderer, [In,Out,MarshalAs(UnmanagedType.Interface)] ref IGraphicDef GraphicDef, [In,Out] ref bool result);

        #endregion
        #endregion
        #region ITacticalGraphicRenderer2 Implementation

        /// <summary>
        /// This is an explicit member of ITacticalGraphicRenderer2, reachable only through that
        /// interface. As in the first class, every accessor is tagged InternalCall so the runtime
        /// binds it to the native object.
        /// </summary>
        extern double ITacticalGraphicRenderer2.TextSize
        {
            // InternalCall routes the read to the native renderer.
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            // In marks the double as passed one-way into the native setter.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// This is an explicit ITacticalGraphicRenderer2 member. Only a reference typed as that
        /// interface can reach it.
        /// </summary>
        extern bool ITacticalGraphicRenderer2.UsesAffiliationColor
        {
            // InternalCall routes the read to the native renderer.
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            // In marks the flag as one-way into the native setter.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// This is an explicit ITacticalGraphicRenderer2 member. The style is passed by interface
        /// pointer, so the native renderer and the caller share one object rather than separate
        /// copies.
        /// </summary>
        extern ITacticalGraphicStyle ITacticalGraphicRenderer2.Style
        {
            // The returned style is the COM object the native renderer holds, wrapped for managed
            // use.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            // MarshalAs Interface must stay on the value parameter so the pointer matches the
            // native setter's signature.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// This duplicates the public GraphicByTacticalElement for the ITacticalGraphicRenderer2
        /// slot. Calls through each interface reach their own native entry.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern ICachedGraphic ITacticalGraphicRenderer2.GraphicByTacticalElement([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ITacticalElement TacticalElement);

        /// <summary>
        /// This duplicates the public CanRenderTacticalElement for ITacticalGraphicRenderer2. Both
        /// declarations are needed so either interface can be used.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool ITacticalGraphicRenderer2.CanRenderTacticalElement([In, MarshalAs(UnmanagedType.Interface)] ITacticalElement TacticalElement);
        #endregion
        #region IRendererInfo Implementation ***Added

        /// <summary>
        /// This returns the CLSID as a value Guid for IRendererInfo callers. GetClassID gives it
        /// through an out parameter instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern System.Guid GetCLSID();
        /// <summary>
        /// The BStr result is converted into a managed string on return.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetProgID();
        #endregion
        public virtual extern ESRI.ArcGIS.esriSystem.ISet GraphicDefSet { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
    }
}
