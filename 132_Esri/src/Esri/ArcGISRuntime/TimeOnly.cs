using System;
using System.Diagnostics.CodeAnalysis;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime
{
    /// <summary>
    /// Represents a time, without date, in hours, minutes, and seconds.
    /// </summary>
    /// <remarks>
    /// The Hour, Minute, and Second values are stored separately rather than being computed to allow for direct readonly access to the value.
    /// </remarks>
    [SuppressMessage("Design", "CA1066:Implement IEquatable when overriding Object.Equals", Justification = "We implement IEquatable<TimeOnly>.Equals")]
    [SuppressMessage("Design", "CA1815:Override equals and operator equals on value types", Justification = "This struct is intended to be used in the same way as the .NET CLR DateOnly struct and implements equality with IEquatable")]
    public readonly struct TimeOnly : IComparable, IComparable<TimeOnly>, IEquatable<TimeOnly>
    {
        /// <summary>
        /// Gets the represented hour.
        /// </summary>
        public int Hour { get; }

        /// <summary>
        /// Gets the represented minute.
        /// </summary>
        public int Minute { get; }

        /// <summary>
        /// Gets the represented second.
        /// </summary>
        public int Second { get; }

        /// <summary>
        /// Initializes a new instance of the <see cref="TimeOnly"/> structure using the specified second, minute, and hour.
        /// </summary>
        public TimeOnly(int hour, int minute, int second)
        {
            // Seconds stop at 59, so a leap-second value of 60 is rejected.
            if (hour < 0 || hour > 23)
                throw new ArgumentOutOfRangeException(nameof(hour), "Hours must be between 0 and 23");
            if (minute < 0 || minute > 59)
                throw new ArgumentOutOfRangeException(nameof(minute), "Minutes must be between 0 and 59");
            if (second < 0 || second > 59)
                throw new ArgumentOutOfRangeException(nameof(second), "Seconds must be between 0 and 59");

            // Each field is only set after all three checks pass, so an instance can't hold a
            // partial or invalid time.
            Hour = hour;
            Minute = minute;
            Second = second;
        }

        /// <summary>
        /// Parses a time string and returns a <see cref="TimeOnly"/>.
        /// </summary>
        /// <param name="timeString">The string representation of a time.</param>
        /// <returns>An object that is equivalent to the time contained in <paramref name="timeString" />.</returns>
        /// <exception cref="ArgumentNullException">If <paramref name="timeString"/> is <see langword="null"/>.</exception>
        /// <exception cref="FormatException">When the time string is not representative of a valid time.</exception>
        public static TimeOnly Parse(string timeString)
        {
            // This check is kept outside the try so ArgumentNullException isn't turned into a
            // FormatException.
            if (timeString == null) throw new ArgumentNullException(nameof(timeString));
            try
            {
                // Parse failures surface as FormatException with the message from the
                // ArgumentException.
                var timeOnly = new CoreTimeOnly(timeString);
                return timeOnly.ToTimeOnly();
            }
            catch (ArgumentException e)
            {
                throw new FormatException(e.Message);
            }
        }

        /// <summary>
        /// Converts a <see cref="TimeSpan"/> into a <see cref="TimeOnly"/>
        /// </summary>
        /// <exception cref="ArgumentOutOfRangeException">When the <paramref name="timeSpan"/> is not representative of a valid time.</exception>
        public static TimeOnly FromTimeSpan(TimeSpan timeSpan)
        {
            // Only values from zero up to but not including one day are accepted. Otherwise 25
            // hours would read as Hours = 1 and silently lose a day, and a negative span would
            // give negative parts.
            if (timeSpan.Ticks < 0 || timeSpan.Ticks >= TimeSpan.TicksPerDay)
                throw new ArgumentOutOfRangeException(nameof(timeSpan), "Given TimeSpan cannot be represented by TimeOnly");
            // Sub-second ticks are dropped. For example, 1.5 seconds becomes 00:00:01.
            return new TimeOnly(timeSpan.Hours, timeSpan.Minutes, timeSpan.Seconds);
        }

        /// <summary>
        /// Returns a time that represents the value of the current TimeOnly structure.
        /// </summary>
        public TimeSpan ToTimeSpan()
        {
            // The result always lies between zero and 23:59:59.
            return new TimeSpan(Hour, Minute, Second);
        }

        /// <summary>
        /// Creates a new instance of a <see cref="TimeOnly"/> structure to the specified <see cref="DateTime"/>.
        /// </summary>
        /// <param name="dateTime">A date and time.</param>
        /// <returns>A <see cref="TimeOnly"/> structure.</returns>
        public static TimeOnly FromDateTime(DateTime dateTime) => new TimeOnly(dateTime.Hour, dateTime.Minute, dateTime.Second);

        /// <summary>
        /// Indicates whether the current <see cref="TimeOnly"/> instance is earlier than, the same as, or later than a specified value.
        /// </summary>
        /// <param name="obj">An object to compare to this <see cref="TimeOnly"/> object.</param>
        /// <returns>A 32-bit signed integer that indicates whether the <see cref="TimeOnly"/> instance occurs earlier, has the same time, or occurs later than <paramref name="obj"/>.</returns>
        /// <exception cref="ArgumentException">If <paramref name="obj"/> is not a <see cref="TimeOnly"/>.</exception>
        public int CompareTo(object obj)
        {
            // Null sorts before every TimeOnly, so any instance compares greater than null.
            if (obj == null)
            {
                return 1;
            }
            if (obj is TimeOnly timeOnly)
            {
                return CompareTo(timeOnly);
            }
            throw new ArgumentException("Object must be of type TimeOnly", nameof(obj));
        }

        /// <summary>
        /// Compares the current <see cref="TimeOnly"/> object to a specified <see cref="TimeOnly"/> object.
        /// </summary>
        /// <param name="other">An object to compare to this <see cref="TimeOnly"/> object.</param>
        /// <returns>A 32-bit signed integer that indicates whether the <see cref="TimeOnly"/> instance occurs earlier, has the same time, or occurs later than <paramref name="other"/>.</returns>
        public int CompareTo(TimeOnly other)
        {
            // Fields are compared in order: hour, then minute, then second. For example, 09:59:59
            // is earlier than 10:00:00.
            if (Hour != other.Hour)
            {
                return Hour.CompareTo(other.Hour);
            }
            else if (Minute != other.Minute)
            {
                return Minute.CompareTo(other.Minute);
            }
            return Second.CompareTo(other.Second);
        }

        /// <summary>
        /// Returns a value indicating whether the current <see cref="TimeOnly"/> object is equal to another object.
        /// </summary>
        /// <param name="obj">The object being evaluated.</param>
        /// <returns>If the object being evaluated is a <see cref="TimeOnly"/> object that represents the same time as the current <see cref="TimeOnly"/> object, the return value is true.</returns>
        public override bool Equals(object obj) => obj is TimeOnly time && Equals(time);

        /// <summary>
        /// Returns a value indicating whether the current <see cref="TimeOnly"/> object is equal to another object.
        /// </summary>
        /// <param name="other">An object to compare to this <see cref="TimeOnly"/> object.</param>
        /// <returns>If the object being evaluated is a <see cref="TimeOnly"/> object that represents the same time as the current <see cref="TimeOnly"/> object, the return value is true.</returns>
        public bool Equals(TimeOnly other) => Hour == other.Hour && Minute == other.Minute && Second == other.Second;

        /// <summary>
        /// Returns a Boolean value indicating whether two instances of <see cref="TimeOnly"/> represent the same time.
        /// </summary>
        public static bool operator ==(TimeOnly left, TimeOnly right) => left.Equals(right);

        /// <summary>
        /// Returns a Boolean value indicating whether two instances of <see cref="TimeOnly"/> do not represent the same time.
        /// </summary>
        public static bool operator !=(TimeOnly left, TimeOnly right) => !(left == right);

        /// <summary>
        /// Returns a Boolean value indicating whether a <see cref="TimeOnly"/> instance occurs earlier than a second <see cref="TimeOnly"/> instance.
        /// </summary>
        public static bool operator <(TimeOnly left, TimeOnly right) => left.CompareTo(right) < 0;

        /// <summary>
        /// Returns a Boolean value indicating whether a <see cref="TimeOnly"/> instance occurs earlier than or represents the same time as a second <see cref="TimeOnly"/> instance.
        /// </summary>
        public static bool operator <=(TimeOnly left, TimeOnly right) => left.CompareTo(right) <= 0;

        /// <summary>
        /// Returns a Boolean value indicating whether a <see cref="TimeOnly"/> instance occurs later than a second <see cref="TimeOnly"/> instance.
        /// </summary>
        public static bool operator >(TimeOnly left, TimeOnly right) => left.CompareTo(right) > 0;

        /// <summary>
        /// Returns a Boolean value indicating whether a <see cref="TimeOnly"/> instance occurs later than or represents the same time as a second <see cref="TimeOnly"/> instance.
        /// </summary>
        public static bool operator >=(TimeOnly left, TimeOnly right) => left.CompareTo(right) >= 0;

        /// <summary>
        /// Serves as a hash function for a particular type.
        /// </summary>
        public override int GetHashCode() => Hour << 16 | Minute << 8 | Second;

        /// <summary>
        /// Converts the value of the current <see cref="TimeOnly"/> object to its equivalent short time string representation.
        /// </summary>
        public override string ToString() => new DateTime(1, 1, 1, Hour, Minute, Second).ToString("t");
    }
}
