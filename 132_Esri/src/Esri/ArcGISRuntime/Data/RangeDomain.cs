using System;
using System.Collections.Generic;
using System.Text.Json;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Data
{
    /// <summary>
    /// A domain that allows the values between a minimum and a maximum.
    /// </summary>
    /// <typeparam name="T">The type of the field's values.</typeparam>
    /// <remarks>
    /// Written from its callers (Domain.CreateFromCore picks T from the native minimum or maximum;
    /// the service description reader DomainInternal builds one from a name and the two bounds,
    /// handed to the native core as the domain's JSON).
    /// </remarks>
    public sealed class RangeDomain<T> : Domain
    {
        private readonly CoreRangeDomain _coreReference;

        private RangeDomain(CoreRangeDomain coreDomain)
        {
            _coreReference = coreDomain;
        }

        internal RangeDomain(string name, T minValue, T maxValue)
            : this((CoreRangeDomain)CoreDomain.FromJSON(JsonSerializer.Serialize(new Dictionary<string, object?>
            {
                ["type"] = "range",
                ["name"] = name,
                ["range"] = new object?[] { minValue, maxValue },
            }))!)
        {
        }

        internal override CoreDomain CoreDomain => _coreReference;

        /// <summary>
        /// Gets the smallest value the domain allows, if it has a lower bound.
        /// </summary>
        public T? MinValue => Convert(_coreReference.MinValue);

        /// <summary>
        /// Gets the largest value the domain allows, if it has an upper bound.
        /// </summary>
        public T? MaxValue => Convert(_coreReference.MaxValue);

        private static T? Convert(CoreElement? element)
        {
            var value = element.GetValueAsObject(false);
            return value is null ? default : value is T typed ? typed : (T)System.Convert.ChangeType(value, typeof(T), System.Globalization.CultureInfo.InvariantCulture);
        }

        internal static RangeDomain<T>? CreateFromCore(CoreRangeDomain? coreDomain) => coreDomain is null ? null : new RangeDomain<T>(coreDomain);
    }
}
