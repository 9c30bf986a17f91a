/*
 * Declares an IUnknown-layout COM interface for temporal feature class statistics. It offers a
 * read-only track count and message rate, a settable sample size, a total feature count, and two
 * reset calls for the counters.
 */
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
	/// <summary>
	/// Statistics of a temporal feature class.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("5F007F4D-9FAE-463C-A3D6-0AAD83EB59A5")]
	public interface ITemporalFeatureClassStatistics
	{
		#region ITemporalFeatureClassStatistics Implementation

		[DispId(1610678272)]
		int TrackCount
		{
			get;
		}

		[DispId(1610678273)]
		double MessageRate
		{
			get;
		}

		[DispId(1610678274)]
		int SampleSize
		{
			get;
			[param: In]
			set;
		}

		/// <summary>
		/// The count is returned as a VARIANT, so callers receive a boxed object and must convert
		/// it themselves.
		/// </summary>
		[DispId(1610678276)]
		object TotalFeatureCount
		{
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
		}

		void ResetFeatureCount();

		void ResetMessageRate();

		#endregion
	}
}
