/*
 * Declares the managed binding of a native COM interface that derives from ILasOrganize and tiles
 * data through the Tile call. Callers configure the tiling through the setter methods and through
 * write-only properties, so nothing set here can be read back through this interface. Tile takes
 * the source dataset, file indexes, area of interest, output spatial reference, folder, grid
 * origin and tile size, and returns a count through its out parameter. Because the interface is
 * IUnknown-based, the declaration order is the native vtable order, so reordering, inserting or
 * removing members breaks every call after the change.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
	[Guid("3E5F6E2C-BD7A-4C2D-B734-788F549DADB3")]
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface ILasTile : ILasOrganize
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetEmpty();
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetTempFilePath([In][MarshalAs(UnmanagedType.BStr)] string path);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetTargetVersionAndFormat([In] int major, [In] int minor, [In] int pointFormat);
		/// <summary>
		/// Setter-only properties compile to a single put slot each, so adding a getter would add a
		/// vtable slot and shift every later member.
		/// </summary>
		[DispId(1610678275)]
		int CodeForWithheldPoints
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		[DispId(1610678276)]
		ITrackCancel TrackCancel
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}
		[DispId(1610678277)]
		bool OverwriteOutput
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		[DispId(1610678278)]
		bool DropVLRs
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		[DispId(1610678279)]
		bool DropExtraBytes
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		[DispId(1610678280)]
		bool Rearrange
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		[DispId(1610678281)]
		bool AsZlas
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		[DispId(1610678282)]
		bool ComputeStatistics
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		/// <summary>
		/// Takes a value of the esriLasGpsTimeMergeOption enumeration, which is passed to the
		/// native side as its integer value.
		/// </summary>
		[DispId(1610743808)]
		esriLasGpsTimeMergeOption GpsTimeMergeOption
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetTileNameStartNumbers([In] int row, [In] int col);
		/// <summary>
		/// fieldIndex is an index into the given feature class's fields, not a field name.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetTileNameFeatureClass([In][MarshalAs(UnmanagedType.Interface)] IFeatureClass pFeatureClass, [In] int fieldIndex);
		/// <summary>
		/// With out, the caller need not initialise pMissingFileNameCount; the native call writes
		/// it before returning.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Tile([In][MarshalAs(UnmanagedType.Interface)] ILasDataset pDataset, [In][MarshalAs(UnmanagedType.Interface)] ILongArray pFiles, [In][MarshalAs(UnmanagedType.Interface)] IGeometry pAOI, [In][MarshalAs(UnmanagedType.Interface)] ISpatialReference pOutputSpatialRef, [In][MarshalAs(UnmanagedType.BStr)] string outputFolderName, [In] double originX, [In] double originY, [In] double tileSizeX, [In] double tileSizeY, [In][MarshalAs(UnmanagedType.Interface)] ILasDataset pNewDataset, out int pMissingFileNameCount);
	}
}
