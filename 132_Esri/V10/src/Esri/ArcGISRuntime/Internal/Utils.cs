using System.Collections.Generic;

namespace Esri.ArcGISRuntime.Internal
{
    /// <summary>
    /// Small helpers of the 10.2 line. Written from its callers: the single-value overloads of the
    /// coordinate conversions hand their value on as a one-item sequence.
    /// </summary>
    internal static class Utils
    {
        /// <summary>
        /// Returns a sequence holding just <paramref name="item"/>.
        /// </summary>
        internal static IEnumerable<T> Enumerate<T>(T item)
        {
            yield return item;
        }
    }
}
