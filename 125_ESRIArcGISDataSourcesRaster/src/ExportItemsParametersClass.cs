/*
 * Wraps a native COM parameter object for exporting items, carrying settings such as output
 * location, format, spatial reference, extent and clipping, along with the statistics, pyramid,
 * selection and threading options of its listed interfaces. Every property and method is an extern
 * internal call on the COM object created from the class GUID, so the wrapper stores nothing
 * itself. The export properties are implemented explicitly, once per interface version, so code
 * must cast an instance to IExportItemsParameters3 or IExportItemsParameters2 before reading or
 * setting them.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using esriSystem = ESRI.ArcGIS.esriSystem;
using Geometry = ESRI.ArcGIS.Geometry;
namespace ESRI.ArcGIS.DataSourcesRaster
{
  #region Class Definition
  /// <summary>
  /// ClassInterfaceType.None means no class interface is generated, and FCanCreate together with
  /// ComImport lets new activate the native object through this GUID.
  /// </summary>
  [Guid("67BF4302-F17B-491C-B0FD-CAA67B7992B3")]
  [ClassInterface(ClassInterfaceType.None)]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  [ComImport()]
  public class ExportItemsParametersClass : ExportItemsParameters, IExportItemsParameters3, IExportItemsParameters2, IExportItemsParameters, IBuildPyramidsParameters2, IBuildPyramidsParameters, ICalculateStatisticsParameters, ISelectionParameters, IMosaicDatasetOperationParameters, IThreadedOperationParameters
  {
    #region Class Members
	/// <summary>
	/// Strings such as this folder path cross as BSTRs in both directions; the setter's In marks
	/// the value as passed only into the native object.
	/// </summary>
	extern string IExportItemsParameters3.OutputFolder
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall)]
		[param: In, MarshalAs(UnmanagedType.BStr)]
		set;
	}

	/// <summary>
	/// The wrapper does no checking of the format text and passes it straight to the native object.
	/// </summary>
	extern string IExportItemsParameters3.Format
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall)]
		[param: In, MarshalAs(UnmanagedType.BStr)]
		set;
	}

	extern string IExportItemsParameters3.BaseName
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall)]
		[param: In, MarshalAs(UnmanagedType.BStr)]
		set;
	}

	extern Geometry.ISpatialReference IExportItemsParameters3.SpatialRef
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall)]
		[param: In, MarshalAs(UnmanagedType.Interface)]
		set;
	}

	extern Geodatabase.IRasterStorageDef IExportItemsParameters3.StorageDef
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall)]
		[param: In, MarshalAs(UnmanagedType.Interface)]
		set;
	}

	/// <summary>
	/// The enum needs no MarshalAs attribute because it crosses as its underlying integer value.
	/// </summary>
	extern Geodatabase.rstResamplingTypes IExportItemsParameters3.ResamplingType
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall)]
		[param: In]
		set;
	}

	extern Geometry.IEnvelope IExportItemsParameters3.Extent
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall)]
		[param: In, MarshalAs(UnmanagedType.Interface)]
		set;
	}

	extern Geometry.IGeometry IExportItemsParameters3.ClippingGeometry
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall)]
		[param: In, MarshalAs(UnmanagedType.Interface)]
		set;
	}

	/// <summary>
	/// CellSize is typed as a point interface, so it carries an X and a Y value rather than a
	/// single number.
	/// </summary>
	extern Geometry.IPoint IExportItemsParameters3.CellSize
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall)]
		[param: In, MarshalAs(UnmanagedType.Interface)]
		set;
	}

	extern string IExportItemsParameters3.NoData
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall)]
		[param: In, MarshalAs(UnmanagedType.BStr)]
		set;
	}

	/// <summary>
	/// Bool properties carry no MarshalAs, so COM interop marshals them as VARIANT_BOOL, unlike the
	/// int flag used by Save in the persistence wrappers.
	/// </summary>
	extern bool IExportItemsParameters3.ComputeStatistics
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall)]
		[param: In]
		set;
	}

	extern bool IExportItemsParameters3.BuildPyramids
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall)]
		[param: In]
		set;
	}

	extern Geodatabase.IRaster IExportItemsParameters3.SnapRaster
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall)]
		[param: In, MarshalAs(UnmanagedType.Interface)]
		set;
	}

	/// <summary>
	/// MapSpace exists only on IExportItemsParameters3; the IExportItemsParameters2 block below
	/// repeats the other members without it.
	/// </summary>
	extern bool IExportItemsParameters3.MapSpace
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall)]
		[param: In]
		set;
	}

	/// <summary>
	/// These IExportItemsParameters2 members mirror the version 3 ones one for one, but each is a
	/// separate explicit implementation, so a caller reaches them only through an
	/// IExportItemsParameters2 reference.
	/// </summary>
	extern string IExportItemsParameters2.OutputFolder
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall)]
		[param: In, MarshalAs(UnmanagedType.BStr)]
		set;
	}

	extern string IExportItemsParameters2.Format
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall)]
		[param: In, MarshalAs(UnmanagedType.BStr)]
		set;
	}

	extern string IExportItemsParameters2.BaseName
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall)]
		[param: In, MarshalAs(UnmanagedType.BStr)]
		set;
	}

	extern Geometry.ISpatialReference IExportItemsParameters2.SpatialRef
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall)]
		[param: In, MarshalAs(UnmanagedType.Interface)]
		set;
	}

	extern Geodatabase.IRasterStorageDef IExportItemsParameters2.StorageDef
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall)]
		[param: In, MarshalAs(UnmanagedType.Interface)]
		set;
	}

	extern Geodatabase.rstResamplingTypes IExportItemsParameters2.ResamplingType
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall)]
		[param: In]
		set;
	}

	extern Geometry.IEnvelope IExportItemsParameters2.Extent
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall)]
		[param: In, MarshalAs(UnmanagedType.Interface)]
		set;
	}

	extern Geometry.IGeometry IExportItemsParameters2.ClippingGeometry
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall)]
		[param: In, MarshalAs(UnmanagedType.Interface)]
		set;
	}

	extern Geometry.IPoint IExportItemsParameters2.CellSize
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall)]
		[param: In, MarshalAs(UnmanagedType.Interface)]
		set;
	}

	/// <summary>
	/// NoData is a string here, not a number, so the value is passed as BSTR text.
	/// </summary>
	extern string IExportItemsParameters2.NoData
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall)]
		[param: In, MarshalAs(UnmanagedType.BStr)]
		set;
	}

	extern bool IExportItemsParameters2.ComputeStatistics
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall)]
		[param: In]
		set;
	}

	extern bool IExportItemsParameters2.BuildPyramids
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall)]
		[param: In]
		set;
	}

	extern Geodatabase.IRaster IExportItemsParameters2.SnapRaster
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall)]
		[param: In, MarshalAs(UnmanagedType.Interface)]
		set;
	}

    /// <summary>
    /// The thread count is passed by ref, so the caller must assign it before the call and the
    /// native side may overwrite it; this is the only method in the wrapper, as every other member
    /// is a property.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
	public virtual extern void RecommendedNumThreads(ref int pRecommendedNumThreads);
    #endregion

        /// <summary>
        /// SelectionSet is an explicit implementation of ISelectionParameters, so it is reachable
        /// only through that interface, and the geodatabase selection set is passed as a COM
        /// interface pointer.
        /// </summary>
        extern ESRI.ArcGIS.Geodatabase.ISelectionSet ISelectionParameters.SelectionSet { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
  }
  #endregion
}
