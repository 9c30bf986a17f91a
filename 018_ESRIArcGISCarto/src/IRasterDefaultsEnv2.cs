#pragma warning disable 1591

namespace ESRI.ArcGIS.Carto
{

	/// <summary>
	/// Provides default settings for raster data.
	/// </summary>
	[
		System.Runtime.InteropServices.Guid("e5191e5e-4d03-45d9-94a4-9e2d8c5c9aed"),
		System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)
	]
	[System.Runtime.InteropServices.ComImport]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
	public interface IRasterDefaultsEnv2 : IRasterDefaultsEnv
	{
		/// <summary>
		/// Defines a method to assign RGB RasterBands to the display.
		/// </summary>
		new void Query3BandRGB(
			[System.Runtime.InteropServices.Out]out int redIndex, 
			[System.Runtime.InteropServices.Out]out int greenIndex, 
			[System.Runtime.InteropServices.Out]out int blueIndex);
	
		/// <summary>
		/// Defines a method to assign RGB RasterBands to the display.
		/// </summary>
		new void Set3BandRGB(
			[System.Runtime.InteropServices.In]int redIndex, 
			[System.Runtime.InteropServices.In]int greenIndex, 
			[System.Runtime.InteropServices.In]int blueIndex);
	

		/// <summary>
		/// Defines a method to assign RGB RasterBands to the display for 3 or 4 bands rasters.
		/// </summary>
		new void Query4BandRGB(
			[System.Runtime.InteropServices.Out]out int redIndex, 
			[System.Runtime.InteropServices.Out]out int greenIndex, 
			[System.Runtime.InteropServices.Out]out int blueIndex);

		/// <summary>
		/// Defines a method to assign RGB RasterBands to the display for 3 or 4 bands rasters.
		/// </summary>
		new void Set4BandRGB(
			[System.Runtime.InteropServices.In]int redIndex, 
			[System.Runtime.InteropServices.In]int greenIndex, 
			[System.Runtime.InteropServices.In]int blueIndex);

		/// <summary>
		/// Specifies the pyramid strategy that will be used by default.
		/// </summary>
		[
			System.Runtime.InteropServices.DispId(1610678276)
		]
		ESRI.ArcGIS.Carto.esriRasterPyramidOptEnum PyramidCreateOpt{get; [param: System.Runtime.InteropServices.In] set;}



		/// <summary>
		/// Specifies if we need to use the extensions checking to determine the format to use
		/// </summary>
		[
			System.Runtime.InteropServices.DispId(1610678278)
		]
		new bool UseExtChecking{get; [param: System.Runtime.InteropServices.In] set;}




		/// <summary>
		/// The number of formats.
		/// </summary>
		[
			System.Runtime.InteropServices.DispId(1610678280)
		]
		new int NumFormats {get;}	
	
		/// <summary>
		/// The format at index i.
		/// </summary>
		[
			System.Runtime.InteropServices.DispId(1610678281),
			System.Runtime.CompilerServices.IndexerName("Format")
		]
		new IRasterFormatInfo this[[System.Runtime.InteropServices.In] int i]
		{
			// The returned format is marshaled as a COM interface pointer, so callers receive a
			// runtime callable wrapper rather than a copied object. The IndexerName attribute
			// makes this indexer compile to a property named Format, which matches the COM
			// property behind this DispId. In a ComImport interface, slot order follows
			// declaration order, so members here must not be reordered.
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;
		}




		/// <summary>
		/// This method calls updateAll if Rasters Formats are cached in raster format manager.
		/// </summary>
		new void UpdateAll();

	}

}

#pragma warning restore 1591
