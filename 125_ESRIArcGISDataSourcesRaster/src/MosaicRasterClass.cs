/*
 * Declares the managed wrapper for a COM raster built from an ordered list of member rasters.
 * Insert, Append, Remove, Find, Get and Set edit the list by index, and Empty clears it. The same
 * object also acts as a single raster: it reports its own properties and extent, builds pixel
 * blocks and cursors, and reads pixels into a block. It can be written out through SaveAs or
 * SaveAsRasterDataset. Every member is extern, so the list and all pixel work live on the COM
 * side.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.DataSourcesRaster
{
	/// <summary>
	/// Because of ComImport the class has no managed state, and new creates the COM class named by
	/// the Guid.
	/// </summary>
	[Guid("1375C45E-1F1E-4687-A62F-13EA270772C5"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), ComImport()]
	public class MosaicRasterClass : MosaicRaster, IMosaicRaster, IMosaicRaster2, IRasterCollection, IRaster, IRasterProps, IGeoDataset, ISaveAs, ISaveAs2, IPixelOperation, ISupportErrorInfo
	{
		#region "IMosaicRaster members" 

		public extern virtual void RecalculateCellsize([In] esriCellsizeType Type);

		/// <summary>
		/// Insert and Set place a raster at a given index, Append adds one after the last, and Find
		/// returns the index of a raster the list already holds.
		/// </summary>
		public extern virtual void Insert([In] int index, [In, MarshalAs(UnmanagedType.Interface)]IRaster pRaster);

		public extern virtual void Append([In, MarshalAs(UnmanagedType.Interface)]IRaster pRaster);

		public extern virtual void Remove([In] int index);

		public extern virtual int Find([In, MarshalAs(UnmanagedType.Interface)]IRaster pRaster);

		/// <summary>
		/// The member raster comes back as a COM interface pointer wrapped in a runtime callable
		/// wrapper.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual IRaster Get([In] int index);

		public extern virtual void Set([In] int index, [In, MarshalAs(UnmanagedType.Interface)]IRaster pRaster);

		public extern virtual void Empty();

		public extern virtual void Populate([In, MarshalAs(UnmanagedType.Interface)]IEnvelope pExtent);

		/// <summary>
		/// Read takes the top-left corner as an IPnt together with a pixel block, such as one made
		/// by CreatePixelBlock for a given size, and returns nothing, so any result has to come
		/// back through that block object.
		/// </summary>
		public extern virtual void Read([In, MarshalAs(UnmanagedType.Interface)]IPnt tlc, [In, MarshalAs(UnmanagedType.Interface)]IPixelBlock block);

		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual IPixelBlock CreatePixelBlock([In, MarshalAs(UnmanagedType.Interface)]IPnt Size);

		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual IRasterCursor CreateCursor();

		public extern virtual rstResamplingTypes ResampleMethod
		{
			get;

			[param: In]
			set;
		}

		/// <summary>
		/// The mean cell size comes back as an IPnt, with one value for each axis.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual IPnt MeanCellSize();

		#endregion
		#region "IGeoDataset members" 
		/// <summary>
		/// These IGeoDataset members are explicit, so a caller must first cast the object to
		/// IGeoDataset to read the spatial reference or extent.
		/// </summary>
		extern ISpatialReference IGeoDataset.SpatialReference
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		extern IEnvelope IGeoDataset.Extent
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		#endregion

		#region "ISaveAs members" 
		/// <summary>
		/// Name and Format are sent as BSTRs, and the workspace is sent as an interface pointer.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual IDataset SaveAs([In, MarshalAs(UnmanagedType.BStr)]string Name, [In, MarshalAs(UnmanagedType.Interface)]IWorkspace Workspace, [In, MarshalAs(UnmanagedType.BStr)]string Format);

		public extern virtual bool CanSaveAs([In, MarshalAs(UnmanagedType.BStr)]string Format);
		#endregion

		#region "ISaveAs2 members" 
		/// <summary>
		/// These explicit members give ISaveAs2 its own slots, while the public SaveAs and
		/// CanSaveAs above implement ISaveAs.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		extern IDataset ISaveAs2.SaveAs([In, MarshalAs(UnmanagedType.BStr)]string Name, [In, MarshalAs(UnmanagedType.Interface)]IWorkspace Workspace, [In, MarshalAs(UnmanagedType.BStr)]string Format);
	
		extern bool ISaveAs2.CanSaveAs([In, MarshalAs(UnmanagedType.BStr)]string Format);

		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual IRasterDataset SaveAsRasterDataset([In, MarshalAs(UnmanagedType.BStr)]string Name, [In, MarshalAs(UnmanagedType.Interface)]IWorkspace Workspace, [In, MarshalAs(UnmanagedType.BStr)]string Format, [In, MarshalAs(UnmanagedType.Interface)]IRasterStorageDef StorageDef);

		#endregion

		#region "ISupportErrorInfo members" 
		public extern virtual void InterfaceSupportsErrorInfo([In] ref Guid riid);
		#endregion

        /// <summary>
        /// InternalCall accessors have no managed body, and because these IRasterProps members are
        /// explicit, height, width, extent and pixel type can be reached only through an
        /// IRasterProps reference.
        /// </summary>
        extern int IRasterProps.Height { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern int IRasterProps.Width { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern ESRI.ArcGIS.Geometry.IEnvelope IRasterProps.Extent { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern ESRI.ArcGIS.Geodatabase.rstPixelType IRasterProps.PixelType { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
	}
}
