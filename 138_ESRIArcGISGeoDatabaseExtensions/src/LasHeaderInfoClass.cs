/*
 * Declares a COM class that reports the header fields of a LAS point file. Every member is extern
 * InternalCall, so each call is forwarded to the COM object. ILasHeaderInfo is served by public
 * members: version, per-return counts, offsets, scale factors and variable length records.
 * ILasHeaderInfo2 is implemented explicitly and adds point format, identifying strings, flight
 * date, project and source IDs, RGB and GPS time flags, extent, spatial reference and a record
 * count. GetExtendedVariableLengthRecords is public even though it sits beside the ILasHeaderInfo2
 * members.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
	/// <summary>
	/// ClassInterfaceType.None means members are reached only through the listed interfaces.
	/// </summary>
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("8463E10E-689A-45C1-B468-F660B5EC1DD1")]
	public class LasHeaderInfoClass : ILasHeaderInfo, LasHeaderInfo, ILasHeaderInfo2
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetVersion(out int pMajor, out int pMinor);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern double GetNumberOfPointsByReturn([In] int ReturnNumber);

		/// <summary>
		/// In the LAS standard, a stored integer coordinate maps to a real one as integer times
		/// scale plus offset. For example, X = 12345 with scale 0.01 and offset 500000 gives
		/// 500123.45, so GetOffsets and GetScaleFactors are read together.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetOffsets(out double pOffsetX, out double pOffsetY, out double pOffsetZ);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetScaleFactors(out double pFactorX, out double pFactorY, out double pFactorZ);

		/// <summary>
		/// A single call fills five out parameters: arrays of user IDs, record IDs, lengths and
		/// descriptions, plus the pbOverLimit boolean. Record lengths come back in an IDoubleArray,
		/// not an integer array.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetVariableLengthRecords([MarshalAs(UnmanagedType.Interface)] out IStringArray ppUserIDs, [MarshalAs(UnmanagedType.Interface)] out ILongArray recordIDs, [MarshalAs(UnmanagedType.Interface)] out IDoubleArray ppRecordLengths, [MarshalAs(UnmanagedType.Interface)] out IStringArray ppDescriptions, out bool pbOverLimit);

		/// <summary>
		/// The explicit ILasHeaderInfo2 members repeat several public ones. A LasHeaderInfoClass
		/// reference must be cast to ILasHeaderInfo2 to use them.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ILasHeaderInfo2.GetVersion(out int pMajor, out int pMinor);
		extern int ILasHeaderInfo2.PointDataFormat { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern string ILasHeaderInfo2.SystemID { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; }
		extern string ILasHeaderInfo2.GeneratingSoftware { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; }
		/// <summary>
		/// In the LAS header, the creation date is stored as a day-of-year number paired with a
		/// separate year, which is why two integer properties are needed.
		/// </summary>
		extern int ILasHeaderInfo2.FlightDateJulian { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern int ILasHeaderInfo2.Year { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern double ILasHeaderInfo2.NumberOfPointRecords { [MethodImpl(MethodImplOptions.InternalCall)] get; }

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern double ILasHeaderInfo2.GetNumberOfPointsByReturn([In] int ReturnNumber);
		/// <summary>
		/// ProjectID is returned as a UID COM object rather than as a managed Guid.
		/// </summary>
		extern UID ILasHeaderInfo2.ProjectID { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)] get; }
		extern int ILasHeaderInfo2.FileSourceID { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern bool ILasHeaderInfo2.HasRGB { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern bool ILasHeaderInfo2.HasGpsTime { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern bool ILasHeaderInfo2.IsStandardGpsTime { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		
		extern IEnvelope ILasHeaderInfo2.Extent { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)] get; }

		extern ISpatialReference ILasHeaderInfo2.SpatialReference { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)] get; }

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ILasHeaderInfo2.GetOffsets(out double pOffsetX, out double pOffsetY, out double pOffsetZ);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ILasHeaderInfo2.GetScaleFactors(out double pFactorX, out double pFactorY, out double pFactorZ);
		/// <summary>
		/// The record count is typed as a double, like the point counts elsewhere in this class.
		/// </summary>
		extern double ILasHeaderInfo2.NumberOfVariableLengthRecords { [MethodImpl(MethodImplOptions.InternalCall)] get; }

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ILasHeaderInfo2.GetVariableLengthRecords([MarshalAs(UnmanagedType.Interface)] out IStringArray ppUserIDs, [MarshalAs(UnmanagedType.Interface)] out ILongArray recordIDs, [MarshalAs(UnmanagedType.Interface)] out IDoubleArray ppRecordLengths, [MarshalAs(UnmanagedType.Interface)] out IStringArray ppDescriptions, out bool pbOverLimit);

		/// <summary>
		/// This method uses the same five out-parameter shape as GetVariableLengthRecords, but it
		/// reports the extended variable length records that the LAS standard defines separately
		/// from the regular ones.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetExtendedVariableLengthRecords([MarshalAs(UnmanagedType.Interface)] out IStringArray ppUserIDs, [MarshalAs(UnmanagedType.Interface)] out ILongArray recordIDs, [MarshalAs(UnmanagedType.Interface)] out IDoubleArray ppRecordLengths, [MarshalAs(UnmanagedType.Interface)] out IStringArray ppDescriptions, out bool pbOverLimit);
	}
}
