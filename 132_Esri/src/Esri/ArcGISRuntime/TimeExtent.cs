using System;
using System.Diagnostics.CodeAnalysis;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime
{
	/// <summary>
	/// Represents a time extent with a start time and an end time.
	/// </summary>
	public class TimeExtent
	{
		private readonly CoreTimeExtent _coreReference;
		private readonly object _thisLock = new object();
		private object _lazyEndTime;
		/// <summary>
		/// Boxed DateTimeOffset caches, where null means not yet read from the core extent. If the
		/// core extent has no start or end, StartTime reads as DateTimeOffset.MinValue and EndTime
		/// as DateTimeOffset.MaxValue, so an open side looks unbounded.
		/// </summary>
		private object _lazyStartTime;

		internal CoreTimeExtent CoreTimeExtent => _coreReference;

		private TimeExtent(CoreTimeExtent coreTimeExtent)
		{
			_coreReference = coreTimeExtent;
		}

		[return: NotNullIfNotNull("coreTimeExtent")]
		internal static TimeExtent? CreateFromCore(CoreTimeExtent? coreTimeExtent)
		{
			// Null in, null out; NotNullIfNotNull tells callers that a non-null core extent gives
			// a non-null result.
			return null == coreTimeExtent ? null : new TimeExtent(coreTimeExtent);
		}

		/// <summary>
		/// Creates a <see cref="TimeExtent"/> that represents the start and end time instances.
		/// </summary>
		/// <param name="startTime">Start time instance.</param>
		/// <param name="endTime">End time instance.</param>
		public TimeExtent(DateTimeOffset startTime, DateTimeOffset endTime)
			: this(new CoreTimeExtent(startTime.ToCoreDateTime(), endTime.ToCoreDateTime()))
		{
			// Seeds the caches with the given values, so the getters never convert back from the
			// core extent.
			_lazyStartTime = startTime;
			_lazyEndTime = endTime;
		}

		/// <summary>
		/// Creates a <see cref="TimeExtent"/> that represents timeInstant.
		/// </summary>
		/// <param name="timeInstant">Time instance.</param>
		public TimeExtent(DateTimeOffset timeInstant)
		: this(new CoreTimeExtent(timeInstant.ToCoreDateTime()))
		{
			// An instant is an extent whose start and end are the same time.
			_lazyStartTime = timeInstant;
			_lazyEndTime = timeInstant;
		}

		/// <summary>
		/// Gets the end of a time extent.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1721:PropertyNamesShouldNotMatchGetMethods", Justification = "Property exists on CoreTimeExtent and this must match the API")]
		public DateTimeOffset EndTime => RuntimeLazy.GetNonNull(ref _lazyEndTime, _thisLock, _coreReference, c => c.EndTime?.ToNullableDateTimeOffset() ?? DateTimeOffset.MaxValue);

		/// <summary>
		/// Gets beginning of a time extent.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1721:PropertyNamesShouldNotMatchGetMethods", Justification = "Property exists on CoreTimeExtent and this must match the API")]
		public DateTimeOffset StartTime => RuntimeLazy.GetNonNull(ref _lazyStartTime, _thisLock, _coreReference, c => c.StartTime?.ToNullableDateTimeOffset() ?? DateTimeOffset.MinValue);
	}
}
