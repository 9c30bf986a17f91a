using System;
using System.Diagnostics.CodeAnalysis;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime
{
    /// <summary>
    /// Represents a year, month, and day date.
    /// </summary>
    /// <remarks>
    /// The Year, Month, and Day values are stored separately rather than being computed to allow for direct readonly access to the value.
    /// </remarks>
    [SuppressMessage("Design", "CA1066:Implement IEquatable when overriding Object.Equals", Justification = "We implement IEquatable<DateOnly>.Equals")]
    [SuppressMessage("Design", "CA1815:Override equals and operator equals on value types", Justification = "This struct is intended to be used in the same way as the .NET CLR DateOnly struct and implements equality with IEquatable")]
    public readonly struct DateOnly : IComparable, IComparable<DateOnly>, IEquatable<DateOnly>
    {
        /// <summary>
        /// Gets the represented year.
        /// </summary>
        public int Year { get; }

        /// <summary>
        /// Gets the represented month.
        /// </summary>
        public int Month { get; }

        /// <summary>
        /// Gets the represented day.
        /// </summary>
        public int Day { get; }

        /// <summary>
        /// Initializes a new instance of the <see cref="DateOnly"/> structure using the specified year, month, and day values.
        /// </summary>
        public DateOnly(int year, int month, int day)
        {
            // Year and month are checked before the day, because DateTime.DaysInMonth throws for
            // an invalid year or month.
            if (year < 1 || year > 9999)
                throw new ArgumentOutOfRangeException(nameof(year), "Years must be between 1 and 9999");
            if (month < 1 || month > 12)
                throw new ArgumentOutOfRangeException(nameof(month), "Months must be between 1 and 12");
            // The upper limit depends on year and month. February 2024 allows 29 days, February
            // 2023 only 28.
            if (day < 1 || day > DateTime.DaysInMonth(year, month))
                throw new ArgumentOutOfRangeException(nameof(day), $"Days must be between 1 and {DateTime.DaysInMonth(year, month)} for this month");

            Year = year;
            Month = month;
            Day = day;
        }

        /// <summary>
        /// Converts the specified string representation of a date to its <see cref="DateOnly"/> equivalent.
        /// </summary>
        /// <param name="dateString">The string representation of a date.</param>
        /// <returns>An object that is equivalent to the date contained in <paramref name="dateString" />.</returns>
        /// <exception cref="ArgumentNullException">If <paramref name="dateString"/> is <see langword="null"/>.</exception>
        /// <exception cref="FormatException">When the <paramref name="dateString"/> is not representative of a valid date.</exception>
        public static DateOnly Parse(string dateString)
        {
            // The null check sits outside the try. ArgumentNullException derives from
            // ArgumentException, so inside the try it would turn into a FormatException.
            if (dateString == null) throw new ArgumentNullException(nameof(dateString));
            try
            {
                // Any ArgumentException from parsing or conversion, including an out-of-range
                // value, comes back as a FormatException carrying only the message.
                var dateOnly = new CoreDateOnly(dateString);
                return dateOnly.ToDateOnly();
            }
            catch (ArgumentException e)
            {
                throw new FormatException(e.Message);
            }
        }

        /// <summary>
        /// Creates a new instance of a <see cref="DateOnly"/> structure to the specified <see cref="DateTime"/>.
        /// </summary>
        /// <param name="dateTime">A date and time.</param>
        /// <returns>A <see cref="DateOnly"/> structure.</returns>
        public static DateOnly FromDateTime(DateTime dateTime) => new DateOnly(dateTime.Year, dateTime.Month, dateTime.Day);

        /// <summary>
        /// Returns a <see cref="DateTime"/> that is set to the date of this instance and the specified time.
        /// </summary>
        /// <param name="time">The time to use in the new <see cref="DateTime"/>.</param>
        /// <returns>A <see cref="DateTime"/> instance with <see cref="DateTime.Kind"/> set to <see cref="DateTimeKind.Unspecified"/>.</returns>
        public DateTime ToDateTime(TimeOnly time) => new DateTime(Year, Month, Day, time.Hour, time.Minute, time.Second, DateTimeKind.Unspecified);

        /// <summary>
        /// Returns the absolute lowest possible date, 1/1/0001.
        /// </summary>
        public static DateOnly MinValue => new DateOnly(1, 1, 1);

        /// <summary>
        /// Returns the absolute highest possible date, 12/31/9999.
        /// </summary>
        public static DateOnly MaxValue => new DateOnly(9999, 12, 31);

        /// <summary>
        /// Compares the current <see cref="DateOnly"/> object to a specified <see cref="DateOnly"/> object.
        /// </summary>
        /// <param name="other">An object to compare to this <see cref="DateOnly"/> object.</param>
        /// <returns>A 32-bit signed integer that indicates whether the <see cref="DateOnly"/> instance occurs earlier, has the same date, or occurs later than <paramref name="other"/>.</returns>
        public int CompareTo(DateOnly other)
        {
            // Fields are compared in order: year, then month, then day. For example, 2024-01-31
            // sorts before 2024-02-01 because the months differ.
            if (Year != other.Year)
            {
                return Year.CompareTo(other.Year);
            }
            else if (Month != other.Month)
            {
                return Month.CompareTo(other.Month);
            }
            return Day.CompareTo(other.Day);
        }

        /// <summary>
        /// Indicates whether the current <see cref="DateOnly"/> instance is earlier than, the same as, or later than a specified value.
        /// </summary>
        /// <param name="value">An object to compare to this <see cref="DateOnly"/> object.</param>
        /// <returns>A 32-bit signed integer that indicates whether the <see cref="DateOnly"/> instance occurs earlier, has the same date, or occurs later than <paramref name="value"/>.</returns>
        /// <exception cref="ArgumentException">If <paramref name="value"/> is not a <see cref="DateOnly"/>.</exception>
        public int CompareTo(object value) => value switch
        {
            null => 1,
            DateOnly other => CompareTo(other),
            _ => throw new ArgumentException("Argument must be a DateOnly", nameof(value)),
        };

        /// <summary>
        /// Returns a value indicating whether the current <see cref="DateOnly"/> object is equal to another object.
        /// </summary>
        /// <param name="obj">The object being evaluated.</param>
        /// <returns>If the object being evaluated is a <see cref="DateOnly"/> object that is equal to the current <see cref="DateOnly"/> object, the return value is true.</returns>
        public override bool Equals(object obj) => obj is DateOnly date && Equals(date);

        /// <summary>
        /// Returns a value indicating whether the current object represents the same date as the specified <see cref="DateOnly"/> object.
        /// </summary>
        /// <param name="other">An object to compare to this <see cref="DateOnly"/> object.</param>
        /// <returns>If the object being evaluated is a <see cref="DateOnly"/> object that is equal to the current <see cref="DateOnly"/> object, the return value is true.</returns>
        public bool Equals(DateOnly other) => Year == other.Year && Month == other.Month && Day == other.Day;

        /// <summary>
        /// Returns a Boolean value indicating whether two instances of <see cref="DateOnly"/> represent the same date.
        /// </summary>
        public static bool operator ==(DateOnly left, DateOnly right) => left.Equals(right);

        /// <summary>
        /// Returns a Boolean value indicating whether two instances of <see cref="DateOnly"/> do not represent the same date.
        /// </summary>
        public static bool operator !=(DateOnly left, DateOnly right) => !(left == right);

        /// <summary>
        /// Returns a Boolean value indicating whether a <see cref="DateOnly"/> instance is earlier than a second <see cref="DateOnly"/> instance.
        /// </summary>
        public static bool operator <(DateOnly left, DateOnly right) => left.CompareTo(right) < 0;

        /// <summary>
        /// Returns a Boolean value indicating whether a <see cref="DateOnly"/> instance is earlier than or represents the same date as a second <see cref="DateOnly"/> instance.
        /// </summary>
        public static bool operator <=(DateOnly left, DateOnly right) => left.CompareTo(right) <= 0;

        /// <summary>
        /// Returns a Boolean value indicating whether a <see cref="DateOnly"/> instance occurs later than a second <see cref="DateOnly"/> instance.
        /// </summary>
        public static bool operator >(DateOnly left, DateOnly right) => left.CompareTo(right) > 0;

        /// <summary>
        /// Returns a Boolean value indicating whether a <see cref="DateOnly"/> instance occurs later than or represents the same date as a second <see cref="DateOnly"/> instance.
        /// </summary>
        public static bool operator >=(DateOnly left, DateOnly right) => left.CompareTo(right) >= 0;

        /// <summary>
        /// Serves as a hash function for a particular type.
        /// </summary>
        public override int GetHashCode() => Year << 16 | Month << 8 | Day;

        /// <summary>
        /// Converts the value of the current <see cref="DateOnly"/> object to its equivalent short date string representation.
        /// </summary>
        public override string ToString() => new DateTime(Year, Month, Day).ToString("d");
    }
}
