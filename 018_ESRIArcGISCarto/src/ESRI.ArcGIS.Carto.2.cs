/*
 * Declares two COM class wrappers whose members have no managed bodies. Each extern member is
 * marked InternalCall, so the runtime forwards every call to the native COM object created from
 * the class's Guid, and no C# code runs. Callers create an instance with new, which activates that
 * native object. They then use it through the public virtual members, or cast it to one of the
 * listed interfaces to reach the explicitly implemented members. MarshalAs attributes convert
 * strings and interface arguments at the boundary, and neither class declares a field, so all
 * state lives in the native object.
 */
namespace ESRI.ArcGIS.Carto
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// The Guid is the class identifier the runtime activates, and FCanCreate marks the class as
    /// creatable. ClassInterfaceType.None means no class interface is generated, so the implemented
    /// interfaces are the only COM contract.
    /// </summary>
    [Guid("AE5F7EA2-8B48-11D0-8356-080009B996CC")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    public class ClassBreaksRendererClass : ClassBreaksRenderer, IClassBreaksRenderer, IFeatureRenderer, IFeatureRendererUpdate, ILevelRenderer, ILegendInfo, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IPersist, IClassBreaksUIProperties, IClassBreaksUIProperties2, IDataSampling, IDataExclusion, IDataExclusion2, IRotationRenderer, IRotationRenderer2, ISizeRenderer, IDataNormalization, IBarrierProperties2, ILookupSymbol, IRendererClasses, ESRI.ArcGIS.esriSystem.IXMLSerialize, ESRI.ArcGIS.esriSystem.IXMLVersionSupport, IExportSupport, ILookupLegendClass
    {
        /// <summary>
        /// This ColorRamp is a plain string, unlike IColorRampSymbol2.ColorRamp further down, which
        /// carries an IColorRamp interface, so values cannot be passed from one to the other.
        /// </summary>
        public virtual extern string ColorRamp { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// Indexed COM properties appear as separate get_ and set_ methods because C# cannot
        /// declare named indexed properties. The symbol crosses as an interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void set_Symbol([In] int Index, [In] ESRI.ArcGIS.Display.ISymbol Symbol);

        public virtual extern double MinimumBreak { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        public virtual extern string Field { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// The break count and the index-based accessors below read and write the same native
        /// state, and the native object decides which Index values it accepts.
        /// </summary>
        public virtual extern int BreakCount { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// The BSTR returned by the native object is converted to a managed string by the
        /// marshaller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Label([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_Label([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Label);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Description([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_Description([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Text);
        /// <summary>
        /// Break values cross as plain doubles by value, so no marshalling attribute is needed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double get_Break([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_Break([In] int Index, [In] double Value);
        /// <summary>
        /// Both arguments cross as COM interface pointers, and the true or false result comes from
        /// the native renderer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanRender([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureClass featClass, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PrepareFilter([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureClass fc, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IQueryFilter queryFilter);
        /// <summary>
        /// The cursor, display and cancel tracker are passed as interface pointers, and the draw
        /// phase is passed as an enum value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Draw([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureCursor Cursor, [In] ESRI.ArcGIS.esriSystem.esriDrawPhase DrawPhase, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel TrackCancel);
        /// <summary>
        /// An indexed read-only property keyed by draw phase, so each phase has its own answer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_RenderPhase([In] ESRI.ArcGIS.esriSystem.esriDrawPhase DrawPhase);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Update([In, MarshalAs(UnmanagedType.Interface)] IFeatureLayer pFeatureLayer);
        /// <summary>
        /// This public GetClassID is separate from the explicit IPersist.GetClassID declared
        /// further down, and a call through IPersist reaches only that explicit member.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        /// <summary>
        /// Load and Save take the same stream interface, and Save's clear-dirty flag is an int
        /// rather than a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);
        /// <summary>
        /// The size is returned through an out parameter of the ULARGE_INTEGER structure instead of
        /// as a return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
        /// <summary>
        /// Explicit implementation: reachable only after casting the instance to IPersist.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.esriSystem.IPersist.GetClassID(out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Disconnect();
        /// <summary>
        /// All three axis flags are returned together through out parameters in one call, X, Y and
        /// Z in that order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSymbolRotation3DFlags(out esriSymbolRotation3DFlags pFlagX, out esriSymbolRotation3DFlags pFlagY, out esriSymbolRotation3DFlags pFlagZ);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetSymbolRotation3DFlags([In] esriSymbolRotation3DFlags flagX, [In] esriSymbolRotation3DFlags flagY, [In] esriSymbolRotation3DFlags flagZ);
        /// <summary>
        /// The three expressions come back as BSTRs converted into managed strings, one per axis.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSymbolRotation3DExpressions([MarshalAs(UnmanagedType.BStr)] out string pExpressionX, [MarshalAs(UnmanagedType.BStr)] out string pExpressionY, [MarshalAs(UnmanagedType.BStr)] out string pExpressionZ);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetSymbolRotation3DExpressions([In, MarshalAs(UnmanagedType.BStr)] string expressionX, [In, MarshalAs(UnmanagedType.BStr)] string expressionY, [In, MarshalAs(UnmanagedType.BStr)] string expressionZ);
        /// <summary>
        /// The parameter order is all three minimums followed by all three maximums, not a minimum
        /// and maximum per axis. In the call Set(0, 0, 0, 90, 45, 10), X ranges from 0 to 90, Y
        /// from 0 to 45 and Z from 0 to 10.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSymbolRotation3DRandomRanges(out double pMinRotationX, out double pMinRotationY, out double pMinRotationZ, out double pMaxRotationX, out double pMaxRotationY, out double pMaxRotationZ);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetSymbolRotation3DRandomRanges([In] double minRotationX, [In] double minRotationY, [In] double minRotationZ, [In] double maxRotationX, [In] double maxRotationY, [In] double maxRotationZ);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeRendererRandomRange(out double pMinSize, out double pMaxSize);
        /// <summary>
        /// The minimum comes first and the maximum second, matching the order of
        /// GetSizeRendererRandomRange's out parameters.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetSizeRendererRandomRange([In] double MinSize, [In] double maxSize);
        /// <summary>
        /// The method returns void, so any result reaches the caller only through the geometry
        /// collection the caller passes in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryBarriers([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometryCollection pBarriers, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope Extent, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel TrackCancel);
        /// <summary>
        /// The bool and the feature are passed together, and the resulting symbol comes back as an
        /// interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Display.ISymbol LookupSymbol([In] bool firstPass, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeature Feature);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ResetLookupSymbol([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.ISymbol Symbol);
        /// <summary>
        /// Takes both a class index and a table, so the same index can yield different text for
        /// different tables.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_WhereClause([In] int Index, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.ITable Table);
        /// <summary>
        /// Serialize and Deserialize share the IXMLSerializeData interface, one writing the
        /// renderer's state into it and the other reading it back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Serialize([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Deserialize([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_MinNamespaceSupported();
        /// <summary>
        /// Gives two indices: the legend class index as the return value and the legend group index
        /// through the out parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int LookupLegendClass([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeature Feature, out int legendGroupIdx);
        /// <summary>
        /// A set-only explicit property, so the exclusion set can be assigned only through an
        /// IFeatureRenderer reference and cannot be read back from it.
        /// </summary>
        extern ESRI.ArcGIS.Carto.IFeatureIDSet ESRI.ArcGIS.Carto.IFeatureRenderer.ExclusionSet { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Explicit IFeatureRenderer member, reachable only through a cast to that interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern ESRI.ArcGIS.Display.ISymbol ESRI.ArcGIS.Carto.IFeatureRenderer.get_SymbolByFeature(ESRI.ArcGIS.Geodatabase.IFeature Feature);
    }

    /// <summary>
    /// A second creatable COM class, activated from its own Guid. Apart from the IColorRampSymbol2
    /// and ROP2 members, it exposes its interfaces through public virtual methods.
    /// </summary>
    [Guid("40987040-204C-11D3-A3F2-0004AC1B1D86")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    public class ColorRampSymbolClass : ColorRampSymbol, IColorRampSymbol, IColorRampSymbol2, ESRI.ArcGIS.Display.IMapLevel, ESRI.ArcGIS.Display.ISymbol, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IClone, ESRI.ArcGIS.esriSystem.IPropertySupport
    {
        /// <summary>
        /// This explicit ROP2 property and the public get_ROP2 and set_ROP2 methods declared later
        /// are separate entry points, each reached through a different reference type.
        /// </summary>
        extern ESRI.ArcGIS.Display.esriRasterOpCode ESRI.ArcGIS.Display.ISymbol.ROP2 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Explicit IColorRampSymbol2 property: it is reachable only after a cast, and both
        /// accessors pass the color as an interface pointer.
        /// </summary>
        extern ESRI.ArcGIS.Display.IColor IColorRampSymbol2.Color
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.Interface)]
            set;
        }
        extern ESRI.ArcGIS.Display.ILineSymbol IColorRampSymbol2.Outline
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.Interface)]
            set;
        }
        extern ESRI.ArcGIS.Display.IColorRamp IColorRampSymbol2.ColorRamp
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.Interface)]
            set;
        }
        /// <summary>
        /// Set-only, so a ramp assigned for the legend group cannot be read back through this
        /// property.
        /// </summary>
        extern ESRI.ArcGIS.Display.IColorRamp IColorRampSymbol2.ColorRampInLegendGroup
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.Interface)]
            set;
        }
        extern bool IColorRampSymbol2.Invert
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        /// <summary>
        /// FRestricted marks this setter as restricted in the type library, which hides it from
        /// clients that honour that flag, such as scripting environments.
        /// </summary>
        extern bool IColorRampSymbol2.InvertInLegendGroup
        {
            [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        /// <summary>
        /// A plain int that crosses by value with no marshalling attribute.
        /// </summary>
        extern int IColorRampSymbol2.LegendClassIndex
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        extern ILegendGroup IColorRampSymbol2.LegendGroup
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.Interface)]
            set;
        }
        /// <summary>
        /// MapLevel is exposed as a get_ and set_ method pair rather than a property.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_MapLevel();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_MapLevel([In] int MapLevel);
        /// <summary>
        /// The device context handle crosses as a 32-bit int under the OLE_HANDLE alias, together
        /// with the transformation used for drawing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetupDC([In, ComAliasName("esriSystem.OLE_HANDLE")] int hDC, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ITransformation Transformation);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ResetDC();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Draw([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Geometry);
        /// <summary>
        /// The boundary polygon is supplied by the caller, and because the method returns void, the
        /// outline can come back only through that polygon.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryBoundary([In, ComAliasName("esriSystem.OLE_HANDLE")] int hDC, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ITransformation displayTransform, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Geometry, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPolygon boundary);
        /// <summary>
        /// Public counterparts of the explicit ISymbol.ROP2 property declared earlier.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ESRI.ArcGIS.Display.esriRasterOpCode get_ROP2();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_ROP2([In] ESRI.ArcGIS.Display.esriRasterOpCode DrawMode);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);
        /// <summary>
        /// Returns void, so a caller cannot get a dirty state from its return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
        /// <summary>
        /// The copy comes back typed as IClone, so callers cast it to the interface they need.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.IClone Clone();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone src);
        /// <summary>
        /// IsEqual and IsIdentical both take another IClone and answer as a bool computed by the
        /// native object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);
        /// <summary>
        /// The property-support members pass their objects as raw IUnknown pointers, so any COM
        /// object can be offered. Applies and CanApply each answer with a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Applies([In, MarshalAs(UnmanagedType.IUnknown)] object pUnk);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanApply([In, MarshalAs(UnmanagedType.IUnknown)] object pUnk);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object get_Current([In, MarshalAs(UnmanagedType.IUnknown)] object pUnk);
        /// <summary>
        /// Apply returns an object as an IUnknown pointer, and get_Current does the same for the
        /// object it is given.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object Apply([In, MarshalAs(UnmanagedType.IUnknown)] object newObject);
    }
}
