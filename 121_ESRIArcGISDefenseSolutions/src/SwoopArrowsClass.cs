/*
 * Wraps a COM renderer for tactical graphics so that managed code can create it and reach it
 * through many interfaces at once. All members are extern InternalCall stubs, and the COM object
 * registered under the class GUID owns all of the state: text size, affiliation colouring, style
 * and cached graphics. Rendering comes in from three directions: a single feature, a whole feature
 * cursor, or a tactical element, each drawn against an IDisplay and, where one is given, an
 * IDisplayList. Some checks report whether a feature class, feature or element can be drawn.
 * ReturnSampleElement builds an example element, and the persistence interfaces save and restore
 * the renderer's settings.
 */
namespace ESRI.ArcGIS.DefenseSolutions
{
    
    
    /// <summary>
    /// FCanCreate marks the coclass as creatable, and ComImport with the GUID below makes new
    /// SwoopArrowsClass() instantiate it. ClassInterfaceType.None means callers work through the
    /// listed interfaces, not a generated class interface.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("27494C9A-59CA-4970-8676-58F312CDCE28")]
    public class SwoopArrowsClass : ESRI.ArcGIS.DefenseSolutions.SwoopArrows, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IPersistVariant, ESRI.ArcGIS.DefenseSolutions.ICacheRenderer, ESRI.ArcGIS.DefenseSolutions.ITacticalGraphicRenderer, ESRI.ArcGIS.DefenseSolutions.IConstructTacticalElement, ESRI.ArcGIS.DefenseSolutions.IGraphicDefSet, ESRI.ArcGIS.DefenseSolutions.ISwoopArrows, ESRI.ArcGIS.DefenseSolutions.IRendererInfo, ESRI.ArcGIS.DefenseSolutions.ITacticalGraphicRenderer2, ESRI.ArcGIS.esriSystem.IClassID
    {

        /// <summary>
        /// IPersist method that returns the CLSID through an out parameter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  void GetClassID(out System.Guid pClassID);

        /// <summary>
        /// Declared void, so the caller receives no dirty/clean result. Only a failing HRESULT
        /// reaches managed code, as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  void IsDirty();

        /// <summary>
        /// IPersistStream load from a raw IStream. The overload at 91 takes an IVariantStream
        /// instead, and C# picks between them by the static type of the argument.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  void Load([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);

        /// <summary>
        /// A nonzero fClearDirty asks the object to clear its dirty state after writing, following
        /// the IPersistStream convention, and 0 keeps it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  void Save([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [System.Runtime.InteropServices.InAttribute()] int fClearDirty);

        /// <summary>
        /// Upper bound on the bytes Save would write, returned as a 64-bit ULARGE_INTEGER.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);

        /// <summary>
        /// SpecialName getter behind the IPersistVariant ID property. The explicit property at 166
        /// reaches the same value through an interface reference.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual extern ESRI.ArcGIS.esriSystem.UID get_ID();

        /// <summary>
        /// IPersistVariant load, the counterpart of the Save at 94, working on an IVariantStream.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  void Load([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IVariantStream Stream);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  void Save([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IVariantStream Stream);

        /// <summary>
        /// Checks a whole feature class and returns a bool. Each feature can also be tested on its
        /// own with CanRenderFeature at 100.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool CanRender([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureClass FeatureClass);

        /// <summary>
        /// Per-feature check that returns a bool for one IFeature.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool CanRenderFeature([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeature Feature);

        /// <summary>
        /// Draws one feature on the given display. The display list is passed in as well, so the
        /// COM side can take it into account when drawing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  void RenderFeature([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeature Feature, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IDisplayList DisplayList);

        /// <summary>
        /// Returns the ICachedGraphic for a feature on a given display, as a COM interface pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.DefenseSolutions.ICachedGraphic GraphicByFeature([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeature Feature);

        /// <summary>
        /// Takes a whole IFeatureCursor and draws the features it yields, so the caller does not
        /// loop through RenderFeature itself.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  void RenderCursor([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureCursor Cursor, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IDisplayList DisplayList);

        /// <summary>
        /// Public version, reached through the class or through ITacticalGraphicRenderer. A caller
        /// holding an ITacticalGraphicRenderer2 reference is sent to the explicit implementation at
        /// 153 instead.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.DefenseSolutions.ICachedGraphic GraphicByTacticalElement([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.DefenseSolutions.ITacticalElement TacticalElement);

        /// <summary>
        /// Public check, reached through the class. A call through ITacticalGraphicRenderer2 goes
        /// to the explicit member at 157.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool CanRenderTacticalElement([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.DefenseSolutions.ITacticalElement TacticalElement);

        /// <summary>
        /// Builds a sample ITacticalElement from an affiliation and echelon enum value, a graphic
        /// definition, reference bounds and a location point. HasZ states whether the element
        /// carries Z values.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.DefenseSolutions.ITacticalElement ReturnSampleElement([System.Runtime.InteropServices.InAttribute()] ESRI.ArcGIS.DefenseSolutions.mole2525BAffiliationsEnum Affiliation, [System.Runtime.InteropServices.InAttribute()] ESRI.ArcGIS.DefenseSolutions.mole2525BEchelonsEnum Echelon, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.DefenseSolutions.IGraphicDef GraphicDef, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope ReferenceBounds, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Location, [System.Runtime.InteropServices.InAttribute()] bool HasZ);

        /// <summary>
        /// Explicit ITacticalGraphicRenderer2 property. Its getter and setter are reachable only
        /// through that interface, and each has its own InternalCall stub.
        /// </summary>
        extern double ESRI.ArcGIS.DefenseSolutions.ITacticalGraphicRenderer2.TextSize
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

        /// <summary>
        /// Flag that is readable and writable only through ITacticalGraphicRenderer2. Setting it
        /// passes the bool straight to the COM object.
        /// </summary>
        extern bool ESRI.ArcGIS.DefenseSolutions.ITacticalGraphicRenderer2.UsesAffiliationColor
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

        /// <summary>
        /// Style object, marshalled as a COM interface pointer both when read and when written.
        /// </summary>
        extern ESRI.ArcGIS.DefenseSolutions.ITacticalGraphicStyle ESRI.ArcGIS.DefenseSolutions.ITacticalGraphicRenderer2.Style
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// Explicit interface member with the same signature as the public method at 113. Both are
        /// separate extern stubs that map to their own interface slots.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern ESRI.ArcGIS.DefenseSolutions.ICachedGraphic ESRI.ArcGIS.DefenseSolutions.ITacticalGraphicRenderer2.GraphicByTacticalElement([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.DefenseSolutions.ITacticalElement TacticalElement);

        /// <summary>
        /// Explicit counterpart of the public method at 117, reached only through an
        /// ITacticalGraphicRenderer2 reference.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern bool ESRI.ArcGIS.DefenseSolutions.ITacticalGraphicRenderer2.CanRenderTacticalElement([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.DefenseSolutions.ITacticalElement TacticalElement);

        /// <summary>
        /// IClassID method that returns the CLSID as a Guid return value, unlike GetClassID at 71.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern System.Guid GetCLSID();

        /// <summary>
        /// The ProgID comes back as a BSTR and is marshalled into a managed string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetProgID();
        /// <summary>
        /// Explicit IPersistVariant ID property, a one-line getter stub with its own interop
        /// attributes.
        /// </summary>
        extern ESRI.ArcGIS.esriSystem.UID ESRI.ArcGIS.esriSystem.IPersistVariant.ID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        /// <summary>
        /// Read-only property that hands back the graphic definition set as an esriSystem ISet
        /// interface pointer.
        /// </summary>
        public virtual extern ESRI.ArcGIS.esriSystem.ISet GraphicDefSet { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
    }
}
