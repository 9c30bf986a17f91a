/*
 * Declares managed wrappers for three COM classes. Each is bound to its class ID by a Guid
 * attribute, so `new` creates the native object and every member call is forwarded through COM
 * interop rather than run in .NET. ForceElementLayerClass gathers layer, caching, selection,
 * styling, rendering, persistence and labelling interfaces onto one object. ForceElementsClass
 * pairs class-extension lifecycle calls with feature-class description properties, and
 * FormatterClass exposes a single Format call. No member has a managed body, so all state lives in
 * the native objects and any call order comes from the COM interfaces themselves.
 */
namespace ESRI.ArcGIS.DefenseSolutions
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using ESRI.ArcGIS.Carto;
    using ESRI.ArcGIS.Display;
    using ESRI.ArcGIS.esriSystem;
    using ESRI.ArcGIS.Geodatabase;
    using ESRI.ArcGIS.Geometry;

    /// <summary>
    /// With ClassInterfaceType.None no class interface is generated, so the object is reached
    /// through the listed interfaces, and casting an instance to one of them queries the native
    /// object for it. FCanCreate marks the coclass as creatable, which is what lets `new
    /// ForceElementLayerClass()` succeed.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("5EC4067F-9D88-4139-A822-DE1C16BFD8E3")]
    public class ForceElementLayerClass : ForceElementLayer, IForceElementLayer, ICachedGraphicFeatureLayer, ICachedGraphicLayer, ICachedGraphicLayer2, ICachedGraphicSelection, IDeclutter, IFEGraphicStyleCollection, IScaleFilterManager, ICacheRendererCollection, IFeatureLayerSelectionEvents, IObjectClassEvents, ILayer, ILayerEffects, ILayerExtensions, IPersistStream, IPersistVariant, IExportGraphic, I3DSettings, IGeoDataset, IClassID, IDefinitionExpressionEvents, ILabellingProperties, IEnumAttributeLabel
    {
        /// <summary>
        /// Calls made on the class type, or through a listed interface whose Refresh is not
        /// implemented explicitly, land here. Callers holding an ICachedGraphicLayer2 reference
        /// reach the explicit member below instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Refresh();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICachedGraphicLayer2.Refresh();
        /// <summary>
        /// OptimizeForSpeed has no public counterpart, so it can only be read or set after casting
        /// the layer to ICachedGraphicLayer2.
        /// </summary>
        extern bool ICachedGraphicLayer2.OptimizeForSpeed { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Add([In][MarshalAs(UnmanagedType.Interface)] ICachedGraphic Graphic);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ClearSelection();
        /// <summary>
        /// Filter and SelectionGeometry both cross as COM interface pointers, and eMethod, an
        /// esriSelectionResultEnum value, decides how the new hits combine with the current
        /// selection. Read the results back by index with Selected and drop them with
        /// ClearSelection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SelectGraphics([In][MarshalAs(UnmanagedType.Interface)] ISpatialFilter Filter, [In][MarshalAs(UnmanagedType.Interface)] IGeometry SelectionGeometry, [In] esriSelectionResultEnum eMethod, [In] bool JustOne);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ICachedGraphic Selected([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Declutter([In][MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In][MarshalAs(UnmanagedType.Interface)] IEnvelope Extent, [In][MarshalAs(UnmanagedType.Interface)] IStatusBar StatusBar);
        /// <summary>
        /// When Index is omitted the call passes -1, and what that position means is decided by the
        /// native collection. RemoveFEGraphicStyle and FEGraphicStyle address the same collection
        /// by index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddFEGraphicStyle([In][MarshalAs(UnmanagedType.Interface)] IFEGraphicStyle Style, [In] int Index = -1);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ClearFEGraphicStyleCollection();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveFEGraphicStyle([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IFEGraphicStyle FEGraphicStyle([In] int Index);
        /// <summary>
        /// Filter is passed by reference in both directions, so the variable the caller supplies
        /// may hold a different scale filter when the call returns. Do not pass a variable whose
        /// current value you still need unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsVisible([In][MarshalAs(UnmanagedType.Interface)] IFeature Feature, [In] double CurrentScale, [MarshalAs(UnmanagedType.Interface), In, Out] ref IScaleFilter Filter);
        /// <summary>
        /// Renderer is likewise passed by reference in and out, so the native side can replace the
        /// caller's variable. Index defaults to -1, as in AddFEGraphicStyle.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddRenderer([MarshalAs(UnmanagedType.Interface), In, Out] ref ICacheRenderer Renderer, [In] int Index = -1);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ClearRendererCollection();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveRenderer([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ICacheRenderer Renderer([In] int Index);
        /// <summary>
        /// FeatureLayerSelectionChanged, OnCreate, OnDelete, OnChange and
        /// DefinitionExpressionChanged are event-sink methods from the listed event interfaces.
        /// Calling one directly runs the same native handler an event source would.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FeatureLayerSelectionChanged();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnCreate([In][MarshalAs(UnmanagedType.Interface)] IObject obj);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnDelete([In][MarshalAs(UnmanagedType.Interface)] IObject obj);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnChange([In][MarshalAs(UnmanagedType.Interface)] IObject obj);
        /// <summary>
        /// Strings cross as BSTRs, so interop converts between .NET strings and COM-allocated
        /// strings on every get and set.
        /// </summary>
        public virtual extern string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        public virtual extern bool Valid { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public virtual extern IEnvelope AreaOfInterest { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        public virtual extern ISpatialReference SpatialReference { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        public virtual extern double MinimumScale { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        public virtual extern double MaximumScale { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        public virtual extern bool Visible { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        public virtual extern bool ShowTips { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// get_TipText is a property getter with parameters, exposed as a method because C# cannot
        /// declare a named property that takes arguments. x, y and Tolerance pass through as
        /// doubles.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_TipText([In] double x, [In] double y, [In] double Tolerance);
        public virtual extern bool Cached { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        public virtual extern int SupportedDrawPhases { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// DrawPhase picks the drawing pass to perform, and SupportedDrawPhases above is the
        /// integer the layer reports for phases. TrackCancel carries the caller's cancel tracker
        /// into the native draw.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Draw([In] esriDrawPhase DrawPhase, [In][MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In][MarshalAs(UnmanagedType.Interface)] ITrackCancel TrackCancel);
        public virtual extern bool SupportsTransparency { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public virtual extern bool SupportsContrastChange { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public virtual extern bool SupportsBrightnessChange { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public virtual extern bool SupportsInteractive { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        public virtual extern short Transparency { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        public virtual extern short Contrast { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        public virtual extern short Brightness { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        public virtual extern int ExtensionCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// The extension comes back as an object marshaled from IUnknown, so callers cast it to the
        /// interface they need. Index is used the same way by ExtensionCount and RemoveExtension.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object get_Extension([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddExtension([In, MarshalAs(UnmanagedType.IUnknown)] object ext);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveExtension([In] int Index);
        /// <summary>
        /// GetClassID comes from IPersistStream and hands the class ID back through an out
        /// parameter. GetCLSID further down comes from IClassID and returns it as the result
        /// instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        /// <summary>
        /// Load and Save each exist twice: these overloads take an IStream for IPersistStream, and
        /// the pair below take an IVariantStream for IPersistVariant. The compiler picks one by the
        /// argument's static type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);
        /// <summary>
        /// fClearDirty is an int following the COM BOOL convention, where zero means false and any
        /// other value means true.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
        public virtual extern UID ID { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IVariantStream Stream);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IVariantStream Stream);
        /// <summary>
        /// All nine arguments are forwarded in order. HeightInPixels, ImageHeight and ImageWidth
        /// are all ints, so swapping two of them still compiles without error.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool ExportToFile([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.BStr)] string Filename, [In, MarshalAs(UnmanagedType.Interface)] IEnvelope Extent, [In] int HeightInPixels, [In] int ImageHeight, [In] int ImageWidth, [In] double ScaleBy, [In] double Resolution, [In] bool OutputWorldFile);
        public virtual extern IEnvelope Extent { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern Guid GetCLSID();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetProgID();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DefinitionExpressionChanged([In, MarshalAs(UnmanagedType.IUnknown)] object pSource);
        /// <summary>
        /// NextLabel and Reset follow the usual COM enumerator pattern of IEnumAttributeLabel, so
        /// call Reset before starting a fresh walk. FindLabel instead looks a label up by Name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IAttributeLabel NextLabel();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Reset();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IAttributeLabel FindLabel([In, MarshalAs(UnmanagedType.BStr)] string Name);
        /// <summary>
        /// FeatureLayer and SymbologyStandard belong to IForceElementLayer and are read-only. Their
        /// attributes are written with full namespaces, which has the same effect as the short
        /// forms used elsewhere.
        /// </summary>
        public virtual extern ESRI.ArcGIS.Carto.IFeatureLayer FeatureLayer { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        public virtual extern moleSymbologyStandardEnum SymbologyStandard { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
    }

    /// <summary>
    /// Under IClassExtension, Init receives the class helper and the extension properties and
    /// Shutdown ends that lifetime. Init therefore comes before use of the other members, and
    /// Shutdown comes last.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("7C5BEC74-C5D1-48BC-AD23-6311BB2C4AFE")]
    public class ForceElementsClass : ForceElements, IForceElements, IClassExtension, IFeatureClassDescription, IFeatureClassExtension, IObjectClassDescription, IObjectClassExtension, IClassID
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Init([In, MarshalAs(UnmanagedType.Interface)] IClassHelper ClassHelper, [In, MarshalAs(UnmanagedType.Interface)] IPropertySet ExtensionProperties);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Shutdown();
        /// <summary>
        /// The description properties are getters with no setters, so their values come only from
        /// the native object.
        /// </summary>
        public virtual extern string ShapeFieldName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        public virtual extern string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        public virtual extern string AliasName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        public virtual extern string ModelName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        public virtual extern bool ModelNameUnique { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// InstanceCLSID and ClassExtensionCLSID are returned as UID objects, not Guid values, so
        /// they are compared through the UID interface rather than directly against a Guid.
        /// </summary>
        public virtual extern UID InstanceCLSID { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        public virtual extern UID ClassExtensionCLSID { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        public virtual extern IFields RequiredFields { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        public virtual extern esriFeatureType FeatureType { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern Guid GetCLSID();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetProgID();
    }

    /// <summary>
    /// Wraps a creatable coclass whose only member is Format.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("0F621FAA-6403-4E98-8C18-ECA86462EA48"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class FormatterClass : Formatter, IFormatter
    {
        /// <summary>
        /// Format takes no arguments and returns nothing, so its effect can only be seen through
        /// the native object's own state.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Format();
    }
}
