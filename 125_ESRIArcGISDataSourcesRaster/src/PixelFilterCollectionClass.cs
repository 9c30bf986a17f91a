/*
 * Declares a COM-imported filter collection whose extern members run in the COM object named by
 * the class Guid. The class implements the single-filter interfaces (Filter, Init, InitBlock,
 * Synchronize) alongside list-style members that hold other IPixelFilter objects by integer index.
 * GetFilter, from IMultibandFilter, returns an IPixelFilter for a band number.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.DataSourcesRaster
{
	/// <summary>
	/// Provides access to members that control Pixel Filter Collection Class.
	/// </summary>
	[Guid("e6db06fb-51bc-4cc4-b328-a3202b743e92")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	public class PixelFilterCollectionClass : PixelFilterCollection, IPixelFilter, IPixelFilter2, IPixelFilter3, IPixelFilterCollection, IMultibandFilter
	{
		#region Methods (14) 

		// Public Methods (14) 


		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		public extern virtual void GetSize([In, Out] ref int Columns, [In, Out] ref int Rows);
		/// <summary>
		/// FHidden only hides these methods from type-library browsers; they remain callable. Both
		/// take ref ints, so the caller's variables receive the results.
		/// </summary>
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		public extern virtual void GetCenterPosition([In, Out] ref int atColumn, [In, Out] ref int atRow);
		/// <summary>
		/// The pixel block is passed as an interface reference. Any changes the filter makes are
		/// visible through that same block object.
		/// </summary>
		public extern virtual void Filter([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IPixelBlock pBlock);
		public extern virtual void Init([In] int nCols, [In] int nRows, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope pExtent);
		public extern virtual void InitBlock([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IPnt pTopLeft, [In] int nBlkCols, [In] int nBlkRows);
		public extern virtual void Synchronize([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRaster pRaster);
		/// <summary>
		/// Insert, Remove, Get and Set address entries by index, and Append adds without one. Each
		/// entry is passed or returned as an IPixelFilter interface pointer.
		/// </summary>
		public extern virtual void Insert([In] int index, [In, MarshalAs(UnmanagedType.Interface)] IPixelFilter pFilter);
		public extern virtual void Append([In, MarshalAs(UnmanagedType.Interface)] IPixelFilter pFilter);
		public extern virtual void Remove([In] int index);
		/// <summary>
		/// Returns an int for the given filter reference, computed entirely on the COM side.
		/// </summary>
		public extern virtual int Find([In, MarshalAs(UnmanagedType.Interface)] IPixelFilter pFilter);
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual IPixelFilter Get([In] int index);
		public extern virtual void Set([In] int index, [In, MarshalAs(UnmanagedType.Interface)] IPixelFilter pFilter);
		public extern virtual void Empty();
		/// <summary>
		/// Takes a band number rather than a collection index, which separates it from Get above.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual IPixelFilter GetFilter([In] int iBand);

		#endregion Methods 


	}
} // EO namespace
