using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Carto
{

	/// <summary>
	/// Generic QuerySize
	/// 
	/// </summary>
	[Guid("4D582692-C52A-4287-9FCF-D6286C4775AF")]
	[ComImport()]
	[InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
	public interface IQuerySize
	{
		#region Methods
		/// <summary>
		/// Both values are passed by ref, so the callee reads and writes the caller's variables.
		/// Callers must initialise them before the call.
		/// </summary>
		void QuerySize(ref double widthPoints, ref double heightPoints);

		#endregion
	}
	/// <summary>
	/// With InterfaceIsIUnknown, calls bind by vtable slot, not by name, so members must stay in
	/// this order and nothing may be inserted between them.
	/// </summary>
	[Guid("8E8CA536-36EA-4B06-8FA3-636074C5B162")]
	[ComImport()]
	[InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
	public interface IRGBColorDescription
	{

        #region Properties

		[DispId(1610678272)]
        byte Alpha
		{
			[DispId(1610678272)]
			get; 


			[DispId(1610678272)]
            [param: In]
            set; 

		}

		#endregion

        /// <summary>
        /// Components are passed as int, not byte, even though Alpha is a byte. No range check
        /// happens on this side.
        /// </summary>
        void SetRGB([In] int r, [In] int g, [In] int b);
        /// <summary>
        /// This is the out counterpart of SetRGB, with the same channel order: r, g, b.
        /// </summary>
        void QueryRGB(out int r, out int g, out int b);
	}
	/// <summary>
	/// Creates a RasterBasemapLayer from an existing RasterLayer or a MosaicLayer
	/// </summary>
	[Guid("9727FFB9-7884-49E4-8288-026AD3091132")]
	[ComImport()]
	[InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	public interface IRasterBasemapLayerFactory
	{

        /// <summary>
        /// MarshalAs Interface hands the result back as a COM interface pointer wrapped in a
        /// runtime-callable wrapper.
        /// </summary>
        [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IRasterBasemapLayer Create([In][MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IRasterLayer Layer);

        /// <summary>
        /// This is the same as Create, but the source is an IMosaicLayer rather than an
        /// IRasterLayer.
        /// </summary>
        [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IRasterBasemapLayer CreateFromMosaicLayer([In][MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IMosaicLayer Layer);
	}
	/// <summary>
	/// Serves a raster catalog into a map.
	/// 
	/// </summary>
	[Guid("AF9930F0-F61E-11D3-8D6C-00C04F5B87B2")]
	[ComImport()]
	[InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    public interface IRasterCatalogLayer: ILayer
    {


        #region Properties

        /// <summary>
        /// Getter and setter share one DispId because they are two accessors of a single property.
        /// The gaps between DispIds (…272, …274) leave room for those paired accessors.
        /// </summary>
        [DispId(1610678272)]
        string Name
        {
            [DispId(1610678272)]
            [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;


            [DispId(1610678272)]
            [param: In]
            [param: MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;

        }

        /// <summary>
        /// Valid and the other read-only properties take one DispId, so the next property starts
        /// one number higher.
        /// </summary>
        [DispId(1610678274)]
        bool Valid
        {
            [DispId(1610678274)]
            get;
        }

        /// <summary>
        /// Defines the dimensions of the raster catalog.
        /// </summary>
        [DispId(1610678275)]
        ESRI.ArcGIS.Geometry.IEnvelope AreaOfInterest
        {
            [DispId(1610678275)]
            [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;

        }

        [DispId(1610678276)]
        double MinimumScale
        {
            [DispId(1610678276)]
            get;

            [DispId(1610678276)]
            [param: In]
            set;

        }

        [DispId(1610678278)]
        double MaximumScale
        {
            [DispId(1610678278)]
            get;

            [DispId(1610678278)]
            [param: In]
            set;

        }

        [DispId(1610678280)]
        bool Visible
        {
            [DispId(1610678280)]
            get;

            [DispId(1610678280)]
            [param: In]
            set;

        }

        /// <summary>
        /// Whether or not tips are to be shown to the end user.
        /// </summary>
        [DispId(1610678282)]
        bool ShowTips
        {
            [DispId(1610678282)]
            get;

            [DispId(1610678282)]
            [param: In]
            set;

        }

        /// <summary>
        /// Gets the tip associated with the given point and tolerance.  Useful for informational
        /// hints.  The x and y points are in the data sources coordinate system not necessarily
        /// that of the map.
        /// </summary>
        [IndexerName("TipText")]
        [DispId(1610678284)]
        string this[[In] double x, [In] double y, [In] double Tolerance]
        {
            [DispId(1610678284)]
            [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Whether or not the tips are to be cached for faster display when moving around the map.
        /// </summary>
        [DispId(1610678285)]
        bool Cached
        {
            [DispId(1610678285)]
            get;

            [DispId(1610678285)]
            [param: In]
            set;

        }

        [DispId(1610678287)]
        int SupportedDrawPhases
        {
            [DispId(1610678287)]
            get;
        }

        /// <summary>
        /// This property has only a setter, so the layer exposes no getter for the spatial
        /// reference here.
        /// </summary>
        [DispId(1610678288)]
        ESRI.ArcGIS.Geometry.ISpatialReference SpatialReference
        {
            [DispId(1610678288)]
            [param: MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [param: In]
            set;

        }

		#endregion

        #region Other members
        /// <summary>
        /// DrawPhase should be one of the phases reported by SupportedDrawPhases. TrackCancel lets
        /// a long draw be cancelled.
        /// </summary>
        void Draw([In] ESRI.ArcGIS.esriSystem.esriDrawPhase DrawPhase, [In][MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In][MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel TrackCancel);

		/// <summary>
		/// Creates a RasterCatalogLayer form a RasterCatalog (a datasource that has the x,y,z 
		/// min/max metadata and associated file list of all the rasters.)
		/// </summary>
		/// <param name="pCatalog">Catalog to associate with the layer.</param>
		void Create([In][MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.DataSourcesRaster.IRasterCatalogTable pCatalog) ;


		#endregion
	}
	/// <summary>
	/// Given a collection of symbols returns the one the most applicable to the given raster dataset.
	/// 
	/// </summary>
	[Guid("9F6D682C-1E2E-4B27-A1FB-37C64CD136F9")]
	[ComImport()]
	[InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
	public interface IRasterCatalogRendererPicker
	{
		#region Methods
        /// <summary>
        /// pRenderers is an IArray of candidate renderers, and one of them is chosen for
        /// pRasterDataset.
        /// </summary>
        [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IRasterRenderer Pick([In][MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IArray pRenderers, [In][MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRasterDataset pRasterDataset);

		#endregion
	}
	/// <summary>
	/// A RasterClassifyColorRamp renderer for displaying geodatabase raster display a user defined 
	/// color ramp.
	/// 
	/// </summary>
	[Guid("4DE26F22-A01F-11D2-AAE7-00C04FA33416")]
	[ComImport()]
	[InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    public interface IRasterClassifyColorRampRenderer
    {


        #region Properties

        /// <summary>
        /// C# has no named indexed properties, so the indexed Symbol property is split into
        /// get_/set_ methods that share one DispId and keep the native accessor order.
        /// </summary>
        [DispId(1610678272)]
        [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ESRI.ArcGIS.Display.ISymbol get_Symbol([In] int Index);

        [DispId(1610678272)]
        void set_Symbol([In] int Index, [In][MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Display.ISymbol Symbol);

        /// <summary>
        /// Label follows the same get_/set_ pattern as Symbol, and its getter must stay directly
        /// before its setter to keep the vtable slots aligned.
        /// </summary>
        [DispId(1610678274)]
        [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_Label([In] int Index);

        [DispId(1610678274)]
        void set_Label([In] int Index, [In][MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Label);

        [DispId(1610678276)]
        [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_Description([In] int Index);

        [DispId(1610678276)]
        void set_Description([In] int Index, [In][MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Description);

        #endregion
    }
    /// <summary>
    /// Interface to gets and set the default environment for raster processing.
    /// 
    /// </summary>
    [Guid("FB89A39B-C08E-11D2-9F43-00C04F8ED21A")]
	[ComImport()]
	[InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
	public interface IRasterDefaultsEnv {
        #region Methods
        /// <summary>
        /// Returns the band indices used to show three-band imagery as red, green and blue.
        /// </summary>
        void Query3BandRGB(out int redIndex, out int greenIndex, out int blueIndex);

		/// <summary>
		/// The arguments are in red, green, blue order. Swapping them swaps the displayed channels.
		/// </summary>
		void Set3BandRGB([In] int redIndex, [In] int greenIndex, [In] int blueIndex);

		/// <summary>
		/// This is the same as the three-band query, but for four-band imagery. Only three indices
		/// come back because the display uses just three channels.
		/// </summary>
		void Query4BandRGB(out int redIndex, out int greenIndex, out int blueIndex);

		void Set4BandRGB([In] int redIndex, [In] int greenIndex, [In] int blueIndex);
        #endregion
    }
}
