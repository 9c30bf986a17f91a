/*
 * Returns a list's first element, or the type's default value when the list is null or empty.
 */
using System.Collections.Generic;
using RuntimeCoreNet = Esri.ArcGISRuntime;

namespace Esri.ArcGISRuntime.Geometry
{
  static internal class IListExtensions
  {
    internal static T FirstItem<T>(this IList<T> l)
    {
      if (l == null) return default(T);
      if (l.Count == 0) return default(T);
      return l[0];
    }
  }
}
