using System.Collections.Generic;

namespace ESRI.ArcGIS.Client.Geometry
{
    /// <summary>
    /// Extensions for IList structure.
    /// </summary>
    internal static class IListExtensions
    {
        /// <summary>
        /// Gets first item of the list, if not null.
        /// </summary>
        /// <typeparam name="T">The type of the elements of list.</typeparam>
        /// <param name="l">List to apply extension on.</param>
        /// <returns>The first item of list, if not null.</returns>
        internal static T FirstItem<T>(this IList<T> l)
        {
            // Returns the default value for null or empty lists, so a null result cannot
            // distinguish a missing item from a stored null.
            if (l == null) return default(T);
            if (l.Count == 0) return default(T);
            return l[0];
        }
    }
}
