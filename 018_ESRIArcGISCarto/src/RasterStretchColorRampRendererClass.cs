/*
 * Wraps a creatable COM raster renderer that stretches raster values over a color ramp, exposing
 * renderer, stretch, legend, identify, display and persistence interfaces on one object. Each
 * member is an extern InternalCall forwarded to the native COM object, which holds all renderer
 * state, since the managed class has no fields. Five stretch settings are declared as explicit
 * interface properties, so they are reachable only through an IRasterStretch2 reference. Draw
 * receives the raster, draw phase, display and cancel tracker together. Update has two overloads,
 * with and without a raster layer.
 */
namespace ESRI.ArcGIS.Carto
{
    using ESRI.ArcGIS;
    using ESRI.ArcGIS.Display;
    using ESRI.ArcGIS.Geodatabase;
    using ESRI.ArcGIS.Geometry;
    using ESRI.ArcGIS.esriSystem;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterfaceType.None means no class interface is generated, so the interface list is how
    /// callers reach the members. FCanCreate lets new create the object.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("A301A3B2-74D7-11D2-9F29-00C04F8ED1D7"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class RasterStretchColorRampRendererClass : RasterStretchColorRampRenderer, IRasterStretchColorRampRenderer, IGlobeRasterStretch, IRasterStretch, IRasterStretch2, IRasterStretch3, IRasterStretchMinMax, IRasterRenderer, IRasterRenderer2, IRasterRendererInfo, IRasterRendererColorRamp, IRasterDisplayProps, IIdentify, ILegendInfo, IDisplayAdmin, IRasterRendererClassInfo, IColorChannelMapping, IHillShadeInfo, IDisplayTableExchange, IRasterStretchAdvancedLabels, IRasterRendererUpdate, IPersist, IPersistStream, IXMLSerialize
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ResetLabels();
        /// <summary>
        /// SpecialName marks these get_ and set_ methods as accessor-style members while they stay
        /// plain method declarations. The setter takes its value by ref.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern double get_BackgroundValues();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_BackgroundValues([In] ref double pBkg);
        /// <summary>
        /// StretchType, StandardDeviationsParam, Invert, Background and BackgroundColor are
        /// explicit IRasterStretch2 properties, and each accessor forwards straight to native code.
        /// </summary>
        extern esriRasterStretchTypesEnum IRasterStretch2.StretchType { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        extern double IRasterStretch2.StandardDeviationsParam { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        extern bool IRasterStretch2.Invert { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        extern bool IRasterStretch2.Background { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// BackgroundColor crosses as an IColor interface pointer in both directions, per MarshalAs
        /// on the getter return and the setter parameter.
        /// </summary>
        extern IColor IRasterStretch2.BackgroundColor { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanRender([In, MarshalAs(UnmanagedType.Interface)] IRaster Raster);
        /// <summary>
        /// The draw phase passes as an enum value, while the raster, display and cancel tracker
        /// pass as interface pointers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Draw([In, MarshalAs(UnmanagedType.Interface)] IRaster Raster, [In] esriDrawPhase DrawPhase, [In, MarshalAs(UnmanagedType.Interface)] IDisplay pDisplay, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Update();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Copy([In, MarshalAs(UnmanagedType.Interface)] IRasterRenderer pSource);
        /// <summary>
        /// RecreateRaster receives both the dataset and the raster, whereas AdaptRaster below
        /// receives the raster alone.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RecreateRaster([In, MarshalAs(UnmanagedType.Interface)] IRasterDataset pDataset, [In, MarshalAs(UnmanagedType.Interface)] IRaster pRaster);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AdaptRaster([In, MarshalAs(UnmanagedType.Interface)] IRaster pRaster);
        /// <summary>
        /// Returns an IArray interface pointer built by native code from the given geometry.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IArray Identify([In, MarshalAs(UnmanagedType.Interface)] IGeometry pGeom);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern bool get_UsesFilter();
        /// <summary>
        /// The class index selects one entry, and its minimum, maximum and output values come back
        /// through out parameters.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryNumberClass([In] int ClassIndex, out double MinValue, out double maxValue, out int outValue);
        /// <summary>
        /// String form of the class query: the input value returns as a BSTR out parameter,
        /// alongside the int output value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryStringClass([In] int ClassIndex, [MarshalAs(UnmanagedType.BStr)] out string inValue, out int outValue);
        /// <summary>
        /// Indexed label accessor: the getter takes the index, and the matching setter takes the
        /// index followed by the new value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern double get_LabelValue([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_LabelValue([In] int Index, [In] double Value);
        /// <summary>
        /// Overload of the parameterless Update that takes an IRasterLayer; C# chooses between the
        /// two by the argument list.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Update([In, MarshalAs(UnmanagedType.Interface)] IRasterLayer pRasterLayer);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);
        /// <summary>
        /// This is the explicit IPersistStream slot for GetClassID, reached through that interface
        /// instead of through the public method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPersistStream.GetClassID(out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);
        /// <summary>
        /// fClearDirty is an int flag passed through unchanged to the native save.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Serialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Deserialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
    }
}
