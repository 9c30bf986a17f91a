/*
 * Declares managed proxies for six creatable COM classes from the ArcGIS Carto library: two layer
 * factories, two raster renderers, a renderer picker and a shader. Each class is bound to a native
 * class by its Guid. Constructing one with new makes the runtime create the native object, and
 * each extern InternalCall method is routed to it through the COM interface that declares it. None
 * of the classes declares a field, so every piece of state (symbols, labels, dirty flags, shader
 * settings) lives in the native object. Any required call order is enforced there, not here.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Carto
{

    /// <summary>
    /// ClassInterfaceType.None means no class interface is generated for COM clients, so the object
    /// is reached only through the interfaces listed after the base type. Changing the Guid would
    /// bind new to a different native class, or to none.
    /// </summary>
    [Guid("7054E506-77A4-4666-A6F2-832AFA88A297")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class RasterBasemapLayerFactoryClass : RasterBasemapLayerFactory, IRasterBasemapLayerFactory
    {
        /// <summary>
        /// The raster layer goes out as a raw interface pointer, and the result comes back wrapped
        /// as an IRasterBasemapLayer runtime-callable wrapper rather than as a managed copy.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IRasterBasemapLayer Create([In] [MarshalAs(UnmanagedType.Interface)] IRasterLayer Layer);

        /// <summary>
        /// Same contract as Create, but it takes a mosaic layer. The two methods are separate entry
        /// points, so a caller picks one by the layer type it holds.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IRasterBasemapLayer CreateFromMosaicLayer([In] [MarshalAs(UnmanagedType.Interface)] IMosaicLayer Layer);
    }

    /// <summary>
    /// Exposes the factory through ILayerFactory only, so both of its methods hand back an
    /// enumerator of layers instead of a single layer.
    /// </summary>
    [Guid("31BC9F4E-DBF0-4F7B-9D10-C595C50BE386")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class RasterCatalogLayerFactoryClass : RasterCatalogLayerFactory, ILayerFactory
    {
        /// <summary>
        /// Takes no input, so whatever it enumerates comes from the native object's own state.
        /// Callers step through the returned IEnumLayer with its own methods.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IEnumLayer LoadLayers();

        /// <summary>
        /// Marshalled as IUnknown, so any object can be passed, and a plain managed object gets a
        /// COM wrapper. Whether the native side accepts it is only known from the returned
        /// enumerator or a thrown COMException.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IEnumLayer Create([In] [MarshalAs(UnmanagedType.IUnknown)] object inputObject);
    }

    /// <summary>
    /// A renderer that exposes many interfaces on one native object. Casting an instance to any
    /// listed interface, such as ILegendInfo or IPersistStream, reaches the same underlying state,
    /// so a change made through one interface is visible through the others.
    /// </summary>
    [Guid("CE8B2F44-A027-11D2-AAE7-00C04FA33416")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    public class RasterClassifyColorRampRendererClass : RasterClassifyColorRampRenderer, IRasterClassifyColorRampRenderer, IRasterClassifyUIProperties, IRasterDataExclusion, IRasterRenderer, IRasterRenderer2, IRasterRendererInfo, IRasterRendererColorRamp, IRasterDisplayProps, IIdentify, ILegendInfo, ESRI.ArcGIS.Display.IDisplayAdmin, ESRI.ArcGIS.esriSystem.IPersistStream, IRasterRendererClassInfo, IRasterRendererUniqueValues, IHillShadeInfo, IDisplayTableExchange, IRasterRendererUpdate, ESRI.ArcGIS.esriSystem.IXMLSerialize
    {
        /// <summary>
        /// SpecialName marks these get_/set_ pairs as accessors of indexed COM properties, which C#
        /// cannot declare directly. Callers therefore write get_Symbol(2) instead of using indexer
        /// syntax, and each index addresses one entry in the native object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Display.ISymbol get_Symbol([In] int Index);
        /// <summary>
        /// Passes the symbol as an interface pointer, so the renderer holds a reference to the
        /// caller's symbol object. A later change made to that symbol through another reference
        /// goes to the same object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_Symbol([In] int Index, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.ISymbol Symbol);
        /// <summary>
        /// Labels cross the boundary as BSTRs, so a returned string is a new managed string.
        /// Editing it does nothing until it is passed back through set_Label.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Label([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_Label([In] int Index, [In] [MarshalAs(UnmanagedType.BStr)] string Label);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Description([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_Description([In] int Index, [In] [MarshalAs(UnmanagedType.BStr)] string Description);
        /// <summary>
        /// Returns a plain bool marshalled from the COM result. A failure HRESULT from the native
        /// call surfaces as an exception, not as false.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanRender([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRaster Raster);
        /// <summary>
        /// Every argument is forwarded unchanged. The DrawPhase enum passes by value, and the
        /// display and track-cancel objects pass as interface pointers that the native drawing code
        /// uses for the duration of the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Draw([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRaster Raster, [In] ESRI.ArcGIS.esriSystem.esriDrawPhase DrawPhase, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay pDisplay, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);
        /// <summary>
        /// This parameterless Update and Update(IRasterLayer) further down are distinct overloads
        /// that reach different native entry points. Picking the wrong one by argument count calls
        /// a different routine.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Update();
        /// <summary>
        /// Accepts any object exposing IRasterRenderer, including a RasterColormapRendererClass
        /// instance, because both classes list that interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Copy([In] [MarshalAs(UnmanagedType.Interface)] IRasterRenderer pSource);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RecreateRaster([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRasterDataset pDataset, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRaster pRaster);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AdaptRaster([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRaster pRaster);
        /// <summary>
        /// Returns an IArray wrapper for the geometry passed in. The entries are read through
        /// IArray's own methods, not through a managed collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.IArray Identify([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry pGeom);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern bool get_UsesFilter();
        /// <summary>
        /// Writes the class identifier to an out Guid. Persistence code uses that identifier to
        /// know which native class to create before calling Load.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out System.Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);
        /// <summary>
        /// The BOOL flag is an int here: nonzero asks the object to clear its dirty state after
        /// writing, and zero leaves it as it was.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
        /// <summary>
        /// Returns three values for one class index through out parameters, so a single native call
        /// fills in the range bounds and the mapped output value together.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryNumberClass([In] int ClassIndex, out System.Double MinValue, out System.Double maxValue, out System.Int32 outValue);
        /// <summary>
        /// The string variant of QueryNumberClass: the input value arrives as a BSTR marshalled
        /// into a managed string, together with its integer output.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryStringClass([In] int ClassIndex, [MarshalAs(UnmanagedType.BStr)] out string inValue, out System.Int32 outValue);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Update([In] [MarshalAs(UnmanagedType.Interface)] IRasterLayer pRasterLayer);
        /// <summary>
        /// XML persistence sits alongside stream persistence (Load and Save). Both operate on the
        /// same native object, so either one can write out its state.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Serialize([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Deserialize([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
    }

    /// <summary>
    /// Exposes a single interface. The picker holds no state in this wrapper and only forwards each
    /// Pick call to the native class.
    /// </summary>
    [Guid("F8CB579B-108A-4493-8915-26A0D039D549")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    public class RasterCatalogRendererPickerDefaultClass : RasterCatalogRendererPickerDefault, IRasterCatalogRendererPicker
    {
        /// <summary>
        /// Given an array of candidate renderers and a raster dataset, it returns one
        /// IRasterRenderer chosen on the native side. The choice can only be seen through the
        /// returned interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IRasterRenderer Pick([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IArray pRenderers, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRasterDataset pRasterDataset);
    }

    /// <summary>
    /// Lists IPersist and IPersistStream separately, so the wrapper declares GetClassID twice: the
    /// public method serves the interfaces that bind to it implicitly, and the explicit one below
    /// serves IPersistStream.
    /// </summary>
    [Guid("3B8283FA-1BD4-4212-B385-19E77B9E0D3B")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    public class RasterColormapRendererClass : RasterColormapRenderer, IRasterRenderer, IRasterRenderer2, IRasterRendererInfo, IRasterDisplayProps, IIdentify, ILegendInfo, ESRI.ArcGIS.Display.IDisplayAdmin, IRasterRendererClassInfo, IDisplayTableExchange, IRasterRendererUpdate, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IXMLSerialize
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanRender([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRaster Raster);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Draw([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRaster Raster, [In] ESRI.ArcGIS.esriSystem.esriDrawPhase DrawPhase, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay pDisplay, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Update();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Copy([In] [MarshalAs(UnmanagedType.Interface)] IRasterRenderer pSource);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RecreateRaster([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRasterDataset pDataset, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRaster pRaster);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AdaptRaster([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRaster pRaster);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.IArray Identify([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry pGeom);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern bool get_UsesFilter();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryNumberClass([In] int ClassIndex, out System.Double MinValue, out System.Double maxValue, out System.Int32 outValue);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryStringClass([In] int ClassIndex, [MarshalAs(UnmanagedType.BStr)] out string inValue, out System.Int32 outValue);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Update([In] [MarshalAs(UnmanagedType.Interface)] IRasterLayer pRasterLayer);
        /// <summary>
        /// Because an explicit implementation of IPersistStream.GetClassID follows, a call through
        /// an IPersistStream reference goes to that explicit method, not to this one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out System.Guid pClassID);
        /// <summary>
        /// An explicit implementation has no access modifier and is reachable only by casting the
        /// instance to IPersistStream.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.esriSystem.IPersistStream.GetClassID(out System.Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Serialize([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Deserialize([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
    }

    /// <summary>
    /// FRestricted in the type-library flags marks the class as restricted to type-library
    /// consumers. It stays creatable here because FCanCreate is also set.
    /// </summary>
    [Guid("61607200-1E6F-489E-88AE-BCCEE89D25C4")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FRestricted)]
    [ComImport()]
    public class RasterDRAShaderClass : RasterDRAShader, IShader, IAdvancedShader, IRasterDRAShader, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IClone, ESRI.ArcGIS.esriSystem.IXMLSerialize
    {
        /// <summary>
        /// These public Process methods implement the channel calls for every listed interface that
        /// declares them and is not covered by an explicit implementation. Each one takes one float
        /// channel value and returns the processed value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern float ProcessR([In] float valueIn);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern float ProcessG([In] float valueIn);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern float ProcessB([In] float valueIn);
        /// <summary>
        /// Explicit IAdvancedShader versions with the same signatures, so calls made through an
        /// IAdvancedShader reference use these slots instead of the public methods above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern float IAdvancedShader.ProcessR([In] float valueIn);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern float IAdvancedShader.ProcessG([In] float valueIn);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern float IAdvancedShader.ProcessB([In] float valueIn);
        /// <summary>
        /// BeginUpdate, Update and EndUpdate are three separate native calls. The wrapper tracks
        /// nothing between them, so any required bracketing is left to the caller and the native
        /// object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void BeginUpdate();
        /// <summary>
        /// The pixel buffer goes in as a ref to a single byte, which passes the address of that
        /// byte. Callers pass the first element of their byte array, such as ref bits[0], with
        /// bitmapSize, Width, Height and scanLineWidthInBytes describing that array.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Update([In] int bitmapSize, [In] ref byte pBitmapBits, [In] int Width, [In] int Height, [In] int scanLineWidthInBytes);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void EndUpdate();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out System.Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.esriSystem.IPersistStream.GetClassID(out System.Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
        /// <summary>
        /// Returns a new native object as IClone. To use it as a shader, cast it back to an
        /// interface such as IRasterDRAShader.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.IClone Clone();
        /// <summary>
        /// Assign, IsEqual and IsIdentical all take the other object as IClone, so any object
        /// exposing IClone can be passed. Comparisons and copying happen in native code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone src);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Serialize([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Deserialize([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
    }
}
