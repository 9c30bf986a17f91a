/*
 * Converts between .NET date and time types and the core wrapper types, passing every date-time
 * through Unix milliseconds counted from a UTC epoch. Methods that read a core object dispose it,
 * so callers must not use that object afterwards.
 */
using System;

namespace Esri.ArcGISRuntime.Internal
{
    internal static class CoreDateExtensions
    {
	    /// <summary>
	    /// Unix epoch in UTC; every date-time built here is this value plus an offset, so results
	    /// carry DateTimeKind.Utc.
	    /// </summary>
	    private static DateTime s_epochUTC = new (1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

	    /// <summary>
	    /// Millisecond offsets of DateTimeOffset.MinValue and MaxValue from the epoch, giving the
	    /// range outside which the conversions below clamp or return null.
	    /// </summary>
	    private static readonly double s_minMilliseconds = (DateTimeOffset.MinValue - new DateTimeOffset(s_epochUTC)).TotalMilliseconds;
	    private static readonly double s_maxMilliseconds = (DateTimeOffset.MaxValue - new DateTimeOffset(s_epochUTC)).TotalMilliseconds;

	    /// <summary>
	    /// ToUnixTimeMilliseconds drops sub-millisecond ticks, so that precision does not reach the
	    /// core.
	    /// </summary>
	    public static RuntimeCoreNet.GeneratedWrappers.CoreDateTime ToCoreDateTime(this DateTimeOffset dateTime) => RuntimeCoreNet.GeneratedWrappers.CoreDateTime.FromUnixMilliseconds(dateTime.ToUnixTimeMilliseconds());

	    public static DateTime ToDateTime(this RuntimeCoreNet.GeneratedWrappers.CoreDateTime coreDateTime)
	    {
		    long ms = coreDateTime.ToUnixMilliseconds();
		    coreDateTime.Dispose();
		    return ToDateTime(ms);
	    }

	    /// <summary>
	    /// Out-of-range input is clamped instead of throwing: below the minimum gives tick 0 and
	    /// above the maximum gives DateTime.MaxValue, both in UTC. Otherwise the offset is added to
	    /// the epoch, so 86400000 becomes 1970-01-02 00:00 UTC.
	    /// </summary>
	    public static DateTime ToDateTime(long unixMilliseconds)
	    {
		    if (unixMilliseconds < s_minMilliseconds)
		    {
			    return new DateTime(0, DateTimeKind.Utc);
		    }

		    if (unixMilliseconds > s_maxMilliseconds)
		    {
			    return new DateTime(DateTime.MaxValue.Ticks, DateTimeKind.Utc);
		    }

		    TimeSpan time = TimeSpan.FromMilliseconds(unixMilliseconds);
		    return s_epochUTC.Add(time);
	    }

	    public static DateTimeOffset ToDateTimeOffset(this RuntimeCoreNet.GeneratedWrappers.CoreDateTime coreDateTime) => new(ToDateTime(coreDateTime));

		public static DateTimeOffset? ToNullableDateTimeOffset(this RuntimeCoreNet.GeneratedWrappers.CoreDateTime coreDateTime)
		{
			if (coreDateTime is not null)
			{
				long ms = coreDateTime.ToUnixMilliseconds();
				coreDateTime.Dispose();

				// Unlike ToDateTime, an out-of-range value yields null rather than a clamped date.
				if (ms < s_minMilliseconds || ms > s_maxMilliseconds)
				{
					return null;
				}

				TimeSpan time = TimeSpan.FromMilliseconds(ms);
				return s_epochUTC.Add(time);
			}

			return null;
		}

		public static RuntimeCoreNet.GeneratedWrappers.CoreDateOnly ToCoreDateOnly(this DateOnly dateOnly) => new(dateOnly.Year, (byte)dateOnly.Month, (byte)dateOnly.Day);

		/// <summary>
		/// Seconds are the finest unit passed on, so fractions of a second are dropped.
		/// </summary>
		public static RuntimeCoreNet.GeneratedWrappers.CoreTimeOnly ToCoreTimeOnly(this TimeOnly timeOnly) => new((byte)timeOnly.Hour, (byte)timeOnly.Minute, (byte)timeOnly.Second);

		public static TimeOnly ToTimeOnly(this RuntimeCoreNet.GeneratedWrappers.CoreTimeOnly coreTimeOnly)
		{
			// The core date-time is read as a UTC DateTime and disposed by ToDateTime; only its
			// hour, minute and second are kept.
			var dateTime = ToDateTime(coreTimeOnly.DateTime);
			coreTimeOnly.Dispose();

			return new(dateTime.Hour, dateTime.Minute, dateTime.Second);
		}

		public static DateOnly ToDateOnly(this RuntimeCoreNet.GeneratedWrappers.CoreDateOnly coreDateOnly)
		{
			using var coreDateTime = coreDateOnly.DateTime;
			var dateTime = ToDateTime(coreDateTime);
			coreDateOnly.Dispose();

			return new(dateTime.Year, dateTime.Month, dateTime.Day);
		}
    }
}
