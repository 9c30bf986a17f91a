using System;

namespace Esri.ArcGISRuntime.Data
{
    /// <summary>
    /// A domain of the values between a minimum and a maximum. Written from its callers.
    /// </summary>
    public sealed class RangeDomain<T> : Domain where T : IComparable
    {
        public RangeDomain(string name, T minValue, T maxValue)
            : base(name)
        {
            MinValue = minValue;
            MaxValue = maxValue;
        }

        public T MinValue { get; private set; }

        public T MaxValue { get; private set; }

        /// <summary>
        /// Gets whether <paramref name="value"/> lies in the range (bounds included).
        /// </summary>
        public bool Contains(T value)
        {
            return value.CompareTo(MinValue) >= 0 && value.CompareTo(MaxValue) <= 0;
        }
    }
}
