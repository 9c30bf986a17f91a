using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.GlobeCore
{
	/// <summary>
	/// The GlobeAdvancedOptionsClass controls various hidden options for advanced users and 
	/// developers.
	/// </summary>
	[ComImport()]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("CAE0885C-7728-4ECA-A339-1B0024932C87")]
	public class GlobeAdvancedOptionsClass : GlobeAdvancedOptions, IGlobeAdvancedOptions2
	{
		/// <summary>
		/// Gets the compression parameters for a given a data type.
		/// </summary>
		/// <param name="pbLossyCompression">Returns whether the compression is lossy or not (False = lossless)</param>
		/// <param name="pQuality">Returns the quality setting for lossy compression</param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetDefaultCompression(
			[In] esriGlobeDataType Type,
			out bool pbLossyCompression,
			out short pQuality);
		/// <summary>
		/// Sets the compression parameters for a given a data type.
		/// </summary>
		/// <param name="bLossyCompression">Indicates whether the compression is lossy or not (False = lossless) (in)</param>
		/// <param name="quality">The quality setting for lossy compression (in)</param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetDefaultCompression(
			[In] esriGlobeDataType Type,
			[In] bool bLossyCompression,
			[In] short quality);
		/// <summary>
		/// Gets whether engine uses disk cache and the cache size.
		/// </summary>
		/// <param name="pbUseDiskCache">Returns True for engine to use disk cache</param>
		/// <param name="pSizeInMb">Returns size of disk cache in MB</param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetUseCache(
			out bool pbUseDiskCache,
			out double pSizeInMb);
		/// <summary>
		/// Sets whether engine uses disk cache and the cache size.
		/// </summary>
		/// <param name="bUseDiskCache">Indicates whether it uses a disk cache (in)</param>
		/// <param name="sizeInMb">Specifies the size of disk cache (in)</param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetUseCache(
			[In] bool bUseDiskCache,
			[In] double sizeInMb);
		/// <summary>
		/// Gets LOD setting for the given layer type.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern double get_LevelOfDetail(
			[In] esriLODType Type);
		/// <summary>
		/// Sets LOD setting for the given layer type.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern void set_LevelOfDetail(
			[In] esriLODType Type,
			[In] double LevelOfDetail);
		/// <summary>
		/// Writes the settings to the registry.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void WriteToRegistry();
		/// <summary>
		/// Restores clip plane values to their defaults.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RestoreClipPlaneDefaults();
		/// <summary>
		/// Restores LOD values to their defaults.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RestoreLODDefaults();
		/// <summary>
		/// Gets the terrain tile memory limit in MB for the given memory type.
		/// </summary>
		/// <param name="pLimitMb">Returns tile memory limit in MB</param>
		/// <param name="pCurrentMb">Returns the current amount of memory used by terrain tiles in MB</param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetTileMemory(
			[In] esriGlobeTileMemoryType Type,
			out int pLimitMb,
			out float pCurrentMb);
		/// <summary>
		/// Sets the terrain tile memory limit in MB for the given memory type.
		/// </summary>
		/// <param name="limitMb">Tile memory limit in MB (in)</param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetTileMemory(
			[In] esriGlobeTileMemoryType Type,
			[In] int limitMb);
		/// <summary>
		/// Gets the virtual viewport width and height.
		/// </summary>
		/// <param name="pWidth">Returns virtual viewport width</param>
		/// <param name="pHeight">Returns virtual viewport height</param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetVirtualViewportSize(
			out int pWidth,
			out int pHeight);
		/// <summary>
		/// Sets the virtual viewport width and height.
		/// </summary>
		/// <param name="width">Indicates the width of virtual viewport (in)</param>
		/// <param name="height">Indicates the height of virtual viewport (in)</param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetVirtualViewportSize(
			[In] int width,
			[In] int height);
		/// <summary>
		/// Gets the LOD bias for the specified layer type.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern double get_LevelOfDetailBias(
			[In] esriLODType Type);
		/// <summary>
		/// Sets the LOD bias for the specified layer type.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern void set_LevelOfDetailBias(
			[In] esriLODType Type,
			[In] double delta);
	}
}
