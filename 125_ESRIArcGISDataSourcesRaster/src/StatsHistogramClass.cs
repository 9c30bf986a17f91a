/*
 * Wraps a native COM histogram-and-statistics object, created through COM from the Guid attribute
 * when constructed with new. The class exposes four generations of the statistics-histogram
 * interface plus stream persistence. Each later generation repeats the members of the earlier one
 * and adds more: IStatsHistogram3 adds PixelCount, and IStatsHistogram4 adds histogram sizing
 * info, covariance accumulation and statistics and histogram views. Every member is an extern
 * InternalCall that the runtime routes to the one underlying COM object. Only the IStatsHistogram
 * methods and a few IStatsHistogram4 methods are public; the properties are reachable only by
 * casting to an interface.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.esriSystem;
namespace ESRI.ArcGIS.DataSourcesRaster
{
	/// <summary>
	/// Represents the histogram of a raster dataset.
	/// </summary>
	[ComImport]
	[Guid("BA3027C1-49CA-4788-8B5A-3A6B387DE78C")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class StatsHistogramClass : StatsHistogram, IStatsHistogram, IStatsHistogram2, IStatsHistogram3, IStatsHistogram4, IPersist, IPersistStream
	{
		#region IStatsHistogram implementation
		/// <summary>
		/// These IStatsHistogram members are public virtual, so they are the ones bound when code
		/// calls through a StatsHistogramClass variable rather than an interface reference.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void PutHistogramMinmax([In] double Min, [In] double Max);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryHistogramMinmax(out double Min, out double Max);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void PutStats([In] double Min, [In] double Max, [In] double Mean, [In] double StdDev);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryStats(out double Min, out double Max, out double Mean, out double StdDev);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Empty();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool HasStats();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool HasHistogram();
		/// <summary>
		/// The value comes with an int count rather than as a single sample, so one call can stand
		/// for several occurrences of the same value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Accumulate([In] double Value, [In] int Count);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Update();
		#endregion
		#region IStatsHistogram2 implementation
		/// <summary>
		/// Min, Max, Mean and StdDev are explicit interface properties with both getter and setter.
		/// From a StatsHistogramClass variable, they can only be reached after casting to
		/// IStatsHistogram2 or a later interface.
		/// </summary>
		extern double IStatsHistogram2.Min
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		extern double IStatsHistogram2.Max
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		extern double IStatsHistogram2.Mean
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		extern double IStatsHistogram2.StdDev
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IStatsHistogram2.PutHistogramMinmax([In] double Min, [In] double Max);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IStatsHistogram2.QueryHistogramMinmax(out double Min, out double Max);
		/// <summary>
		/// UnmanagedType.Struct on an object means a COM VARIANT. The managed value's runtime type
		/// is whatever the native side places in the variant, so callers must cast the result
		/// before using it.
		/// </summary>
		extern object IStatsHistogram2.Histogram
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Struct)]
			set;
		}
		/// <summary>
		/// These explicit IStatsHistogram2 method declarations mirror the public IStatsHistogram
		/// ones. A call through either interface reaches the native method for that interface slot.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IStatsHistogram2.PutStats([In] double Min, [In] double Max, [In] double Mean, [In] double StdDev);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IStatsHistogram2.QueryStats(out double Min, out double Max, out double Mean, out double StdDev);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IStatsHistogram2.Empty();
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool IStatsHistogram2.HasStats();
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool IStatsHistogram2.HasHistogram();
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IStatsHistogram2.Accumulate([In] double Value, [In] int Count);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IStatsHistogram2.Update();
		#endregion
		#region IStatsHistogram3 implementation
		/// <summary>
		/// IStatsHistogram3 repeats the whole IStatsHistogram2 surface as explicit members, so code
		/// holding only an IStatsHistogram3 reference still has the full set of statistics and
		/// histogram operations.
		/// </summary>
		extern double IStatsHistogram3.Min
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		extern double IStatsHistogram3.Max
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		extern double IStatsHistogram3.Mean
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		extern double IStatsHistogram3.StdDev
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IStatsHistogram3.PutHistogramMinmax([In] double Min, [In] double Max);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IStatsHistogram3.QueryHistogramMinmax(out double Min, out double Max);
		extern object IStatsHistogram3.Histogram
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Struct)]
			set;
		}
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IStatsHistogram3.PutStats([In] double Min, [In] double Max, [In] double Mean, [In] double StdDev);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IStatsHistogram3.QueryStats(out double Min, out double Max, out double Mean, out double StdDev);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IStatsHistogram3.Empty();
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool IStatsHistogram3.HasStats();
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool IStatsHistogram3.HasHistogram();
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IStatsHistogram3.Accumulate([In] double Value, [In] int Count);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IStatsHistogram3.Update();
		/// <summary>
		/// PixelCount is get-only and typed as double, so counts larger than the int range can be
		/// returned without overflow.
		/// </summary>
		extern double IStatsHistogram3.PixelCount
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		#endregion
		#region IStatsHistogram4 implementation
		/// <summary>
		/// These IStatsHistogram4 methods are public virtual and also declared again explicitly
		/// further down, so they are callable both on the class and through the interface. The bin
		/// count is an int, while the resolution and the range bounds are doubles.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void PutHistogramInfo([In] int Size, [In] double Resolution, [In] double minh, [In] double maxh);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryHistogramInfo(out int Size, out double Resolution, out double minh, out double maxh);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void InitCovariances([In] int nBands);
		/// <summary>
		/// The valid-pixel count is passed as a double, like PixelCount. The band is selected by
		/// the int index iBand.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AccumulateCovariance([In] int iBand, [In] double numValidPixel, [In] double xy, [In] double x, [In] double y);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void UpdateCovariances();
		/// <summary>
		/// The properties in this block are explicit only, as in the earlier interfaces, and need a
		/// cast to IStatsHistogram4.
		/// </summary>
		extern double IStatsHistogram4.Min
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		extern double IStatsHistogram4.Max
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		extern double IStatsHistogram4.Mean
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		extern double IStatsHistogram4.StdDev
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IStatsHistogram4.PutHistogramMinmax([In] double Min, [In] double Max);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IStatsHistogram4.QueryHistogramMinmax(out double Min, out double Max);
		extern object IStatsHistogram4.Histogram
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Struct)]
			set;
		}
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IStatsHistogram4.PutStats([In] double Min, [In] double Max, [In] double Mean, [In] double StdDev);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IStatsHistogram4.QueryStats(out double Min, out double Max, out double Mean, out double StdDev);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IStatsHistogram4.Empty();
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool IStatsHistogram4.HasStats();
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool IStatsHistogram4.HasHistogram();
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IStatsHistogram4.Accumulate([In] double Value, [In] int Count);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IStatsHistogram4.Update();
		/// <summary>
		/// PixelCount is again get-only here, matching its IStatsHistogram3 declaration.
		/// </summary>
		extern double IStatsHistogram4.PixelCount
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// Explicit counterparts of the public PutHistogramInfo and QueryHistogramInfo, so callers
		/// using an IStatsHistogram4 reference are routed through the interface slot.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IStatsHistogram4.PutHistogramInfo([In] int Size, [In] double Resolution, [In] double minh, [In] double maxh);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IStatsHistogram4.QueryHistogramInfo(out int Size, out double Resolution, out double minh, out double maxh);
		/// <summary>
		/// RasterStatistics and RasterHistogram are get-only and return COM interface pointers. The
		/// objects they return are separate interface views, not copies made on the managed side.
		/// </summary>
		extern IRasterStatistics IStatsHistogram4.RasterStatistics
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		extern IRasterHistogram IStatsHistogram4.RasterHistogram
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IStatsHistogram4.InitCovariances([In] int nBands);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IStatsHistogram4.AccumulateCovariance([In] int iBand, [In] double numValidPixel, [In] double xy, [In] double x, [In] double y);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IStatsHistogram4.UpdateCovariances();
		/// <summary>
		/// Covariances is also a VARIANT, exchanged as object in both directions. A value assigned
		/// must be something the marshaler can turn into a VARIANT.
		/// </summary>
		extern object IStatsHistogram4.Covariances
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Struct)]
			set;
		}
		/// <summary>
		/// GetCovarAccu and PutCovarAccu are declared only as public methods, with no explicit
		/// interface counterpart in this class. They read and write the per-band accumulator values
		/// as a set of four doubles selected by iBand.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetCovarAccu([In] int iBand, out double numValidPixel, out double covarXY, out double meanX, out double meanY);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void PutCovarAccu([In] int iBand, [In] double numValidPixel, [In] double covarXY, [In] double meanX, [In] double meanY);
		#endregion
		#region IPersistStream implementation
		/// <summary>
		/// Like the raster function class, this declares GetClassID both publicly and as the
		/// explicit IPersistStream member so both call paths are covered.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPersistStream.GetClassID(out Guid pClassID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm);
		/// <summary>
		/// fClearDirty is an int carrying a COM BOOL.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
		#endregion
	}
}
