/*
 * Wraps a creatable native rendered-raster COM object so managed code can use it as a raster. new
 * activates the COM class named by the Guid attribute, and each extern InternalCall member
 * forwards to that object, with no managed fields in between. The one object answers for pixel
 * reading and cursors, band-collection edits, raster properties, geodataset queries, saving to a
 * workspace, resampling control and multidimensional definitions. Several interfaces share member
 * names, so the class pairs public members with explicit implementations. Which one runs depends
 * on the static type of the reference used for the call, which matters before changing any
 * signature here.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Carto
{
    [ComImport()]
    [Guid("F7DDAC75-9042-4B64-A555-95A1FE85435C")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class RenderedRasterClass : RenderedRaster, ESRI.ArcGIS.Geodatabase.IRaster, IRenderedRaster, IRenderedRaster2, ESRI.ArcGIS.DataSourcesRaster.IRasterBandCollection, ESRI.ArcGIS.DataSourcesRaster.IRasterProps, ESRI.ArcGIS.Geodatabase.IGeoDataset, ESRI.ArcGIS.Geodatabase.ISaveAs, ESRI.ArcGIS.Geodatabase.ISaveAs2, ESRI.ArcGIS.DataSourcesRaster.IRasterResamplingControl, ESRI.ArcGIS.DataSourcesRaster.IMultidimensionalRaster
    {
        /// <summary>
        /// The pixel block is an input reference rather than a return value, so the caller must
        /// already hold one. CreatePixelBlock below returns a block whose size is given as an IPnt.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Read([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IPnt tlc, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IPixelBlock block);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual ESRI.ArcGIS.Geodatabase.IPixelBlock CreatePixelBlock([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IPnt Size);

        /// <summary>
        /// The returned cursor is a runtime-callable wrapper that keeps a COM reference until it is
        /// released or garbage-collected.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual ESRI.ArcGIS.Geodatabase.IRasterCursor CreateCursor();

        /// <summary>
        /// These public get_/set_ methods are separate entry points. A call through an IRaster
        /// reference reaches the explicit IRaster.ResampleMethod property near the end of the class
        /// instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual ESRI.ArcGIS.Geodatabase.rstResamplingTypes get_ResampleMethod();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void set_ResampleMethod([In] ESRI.ArcGIS.Geodatabase.rstResamplingTypes val);

        /// <summary>
        /// This public Init serves calls through the class and through any listed interface without
        /// its own explicit Init. A call through an IRenderedRaster2 reference is routed to the
        /// explicit Init that follows. Both take the layer file as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Init([In, MarshalAs(UnmanagedType.BStr)] string LayerFile);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IRenderedRaster2.Init([In, MarshalAs(UnmanagedType.BStr)] string LayerFile);

        /// <summary>
        /// FullName, ForceRGB and Layer are implemented only explicitly, so they can be reached
        /// only after casting to IRenderedRaster2. The class has no public equivalents.
        /// </summary>
        extern ESRI.ArcGIS.esriSystem.IName IRenderedRaster2.FullName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// In COM interop a bool property crosses as a VARIANT_BOOL by default, so native true and
        /// false map onto the managed bool.
        /// </summary>
        extern bool IRenderedRaster2.ForceRGB
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        extern ILayer IRenderedRaster2.Layer
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Band edits all run in native code. Add takes an explicit index, unlike AppendBand and
        /// AppendBands below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Add([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.DataSourcesRaster.IRasterBand Element, [In] int index);

        /// <summary>
        /// This is the public counterpart of the explicit IRasterBandCollection.Count at the end of
        /// the class. Both call into native code each time, since nothing is cached here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual int get_Count();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Clear();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Remove([In] int index);

        /// <summary>
        /// The name crosses as a BSTR. A caller holding a name can get an int from get_BandIndex
        /// and pass it to Item, or get the band in one call with get_BandByName.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual int get_BandIndex([In, MarshalAs(UnmanagedType.BStr)] string Name);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual ESRI.ArcGIS.DataSourcesRaster.IRasterBand get_BandByName([In, MarshalAs(UnmanagedType.BStr)] string Name);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual ESRI.ArcGIS.DataSourcesRaster.IEnumRasterBand get_Bands();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual ESRI.ArcGIS.DataSourcesRaster.IRasterBand Item([In] int BandIndex);

        /// <summary>
        /// Three SaveAs members exist: this public one and explicit ones for ISaveAs and ISaveAs2.
        /// Calls through the class reference land here, and the interface reference used picks
        /// between the other two.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual ESRI.ArcGIS.Geodatabase.IDataset SaveAs([In, MarshalAs(UnmanagedType.BStr)] string new_name, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace worksp, [In, MarshalAs(UnmanagedType.BStr)] string Format);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void AppendBand([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.DataSourcesRaster.IRasterBand Element);

        /// <summary>
        /// The bands arrive as an IRasterBandCollection interface pointer, so any object
        /// implementing it can be passed, including another RenderedRasterClass.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void AppendBands([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.DataSourcesRaster.IRasterBandCollection Bands);

        /// <summary>
        /// The public get_/set_ methods for width, height and pixel type are separate from the
        /// explicit IRasterProps properties at the end of the class. A call through IRasterProps
        /// reaches only those properties.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual int get_Width();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void set_Width([In] int pVal);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual int get_Height();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void set_Height([In] int pVal);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual ESRI.ArcGIS.Geodatabase.rstPixelType get_PixelType();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void set_PixelType([In] ESRI.ArcGIS.Geodatabase.rstPixelType pVal);

        /// <summary>
        /// FRestricted marks these accessors in the type library as not for macro or scripting
        /// clients. Managed callers can still invoke them directly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual ESRI.ArcGIS.DataSourcesRaster.IRasterMapModel get_MapModel();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public extern virtual void set_MapModel([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.DataSourcesRaster.IRasterMapModel pVal);

        /// <summary>
        /// UnmanagedType.Struct marshals the object as a VARIANT. The boxed type the caller
        /// receives, and what set_NoDataValue must supply, is whatever variant type native code
        /// uses.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public extern virtual object get_NoDataValue();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void set_NoDataValue([In, MarshalAs(UnmanagedType.Struct)] object pVal);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual ESRI.ArcGIS.Geodatabase.IPnt MeanCellSize();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual bool get_IsInteger();

        /// <summary>
        /// set_SpatialReference and set_Extent exist only as public methods. The explicit
        /// IGeoDataset SpatialReference and Extent below are getter-only, so writes go through the
        /// class reference, or through IRasterProps for Extent.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual ESRI.ArcGIS.Geometry.ISpatialReference get_SpatialReference();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void set_SpatialReference([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ISpatialReference ppSpref);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual ESRI.ArcGIS.Geometry.IEnvelope get_Extent();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void set_Extent([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope ppExtent);

        /// <summary>
        /// Calls through an IGeoDataset reference bind to these explicit read-only properties
        /// rather than to the public get_ methods above.
        /// </summary>
        extern ESRI.ArcGIS.Geometry.ISpatialReference ESRI.ArcGIS.Geodatabase.IGeoDataset.SpatialReference
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        extern ESRI.ArcGIS.Geometry.IEnvelope ESRI.ArcGIS.Geodatabase.IGeoDataset.Extent
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern ESRI.ArcGIS.Geodatabase.IDataset ESRI.ArcGIS.Geodatabase.ISaveAs.SaveAs([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace Workspace, [In, MarshalAs(UnmanagedType.BStr)] string Format);

        /// <summary>
        /// This public CanSaveAs answers calls through the class and through any listed interface
        /// without its own explicit CanSaveAs. ISaveAs2 calls go to the explicit one below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual bool CanSaveAs([In, MarshalAs(UnmanagedType.BStr)] string Format);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern ESRI.ArcGIS.Geodatabase.IDataset ESRI.ArcGIS.Geodatabase.ISaveAs2.SaveAs([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace Workspace, [In, MarshalAs(UnmanagedType.BStr)] string Format);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool ESRI.ArcGIS.Geodatabase.ISaveAs2.CanSaveAs([In, MarshalAs(UnmanagedType.BStr)] string Format);

        /// <summary>
        /// Of the save members, only this one takes an IRasterStorageDef and returns an
        /// IRasterDataset rather than an IDataset.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual ESRI.ArcGIS.Geodatabase.IRasterDataset SaveAsRasterDataset([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace Workspace, [In, MarshalAs(UnmanagedType.BStr)] string Format, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRasterStorageDef StorageDef);

        /// <summary>
        /// The hint enum crosses as its underlying integer value, as does rstResamplingTypes for
        /// ResampleMethod.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual ESRI.ArcGIS.Geodatabase.esriRasterResamplingHint get_ResamplingHint();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void set_ResamplingHint([In] ESRI.ArcGIS.Geodatabase.esriRasterResamplingHint pHint);

        /// <summary>
        /// The multidimensional definition is passed both ways as a COM interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual ESRI.ArcGIS.DataSourcesRaster.IMultidimensionalDefinition get_MultidimensionalDefinition();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void set_MultidimensionalDefinition([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.DataSourcesRaster.IMultidimensionalDefinition ppMdDef);

        // IRaster members, as the interface declares them.
        extern ESRI.ArcGIS.Geodatabase.rstResamplingTypes ESRI.ArcGIS.Geodatabase.IRaster.ResampleMethod { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)] [param: System.Runtime.InteropServices.In] set; }

        /// <summary>
        /// Height, Width, Extent and PixelType are the only members IRasterProps callers reach. C#
        /// cannot map the public get_/set_ methods above onto interface properties.
        /// </summary>
        extern int ESRI.ArcGIS.DataSourcesRaster.IRasterProps.Height { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern int ESRI.ArcGIS.DataSourcesRaster.IRasterProps.Width { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern ESRI.ArcGIS.Geometry.IEnvelope ESRI.ArcGIS.DataSourcesRaster.IRasterProps.Extent { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern ESRI.ArcGIS.Geodatabase.rstPixelType ESRI.ArcGIS.DataSourcesRaster.IRasterProps.PixelType { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// This explicit property is read-only. It is what IRasterBandCollection callers reach,
        /// while get_Count above serves callers that use the class.
        /// </summary>
        extern int ESRI.ArcGIS.DataSourcesRaster.IRasterBandCollection.Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }
}
