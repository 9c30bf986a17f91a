/*
 * Converts between CoreVector wrappers and .NET sequences in both directions. Reading goes through
 * a caller-supplied factory, either eagerly into a read-only list or lazily as an iterator.
 * Writing builds a new CoreVector of a given element type by reusing one CoreElement that a
 * caller-supplied action fills for each item before it is added. The typed helpers at the end fix
 * the element type and setter for strings, features, geometries, display filters, scale range
 * display filters and utility associations.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Internal
{
  internal static class CoreVectorExtensions
  {
    /// <summary>
    /// Copies every element up front, then disposes the vector, so callers hand over the vector and
    /// must not touch it afterwards. The size is cast to int before the loop.
    /// </summary>
    public static IReadOnlyList<T> AsReadOnlyList<T>(this CoreVector vector, Func<CoreElement, T> createObjectFunction)
    {
      var size = (int)vector.Size;
      var list = new List<T>(size);
      for (int i = 0; i < size; i++)
      {
        // Each element wrapper is disposed right after the factory returns, so the factory must
        // build a value that does not keep the CoreElement itself.
        using var coreElement = vector.At(i);
        list.Add(createObjectFunction(coreElement));
      }

      vector.Dispose();

      return new ReadOnlyCollection<T>(list);
    }

    public static IReadOnlyList<string> AsReadOnlyListString(this CoreVector vector)
    {
      return vector.AsReadOnlyList(e => e.GetValueAsString());      
    }

    /// <summary>
    /// An empty sequence returns the empty vector at once, without creating a CoreElement. A null
    /// item throws ArgumentException naming T, for example "Null Geometry in collection".
    /// </summary>
    internal static CoreVector AsCoreVector<T>(this IEnumerable<T> items, CoreElementType elemType, Action<CoreElement, T> setCoreElement)
    {
      var result = new CoreVector(elemType);

      using (var enumerator = items.GetEnumerator())
      {
        if (enumerator.MoveNext() == false) return result;
        // A single CoreElement serves every item: setCoreElement overwrites it and it is added
        // again on each pass.
        using (var element = new CoreElement())
        {
          do
          {
            var currentItem = enumerator.Current;
            if (currentItem == null)
            {
              throw new ArgumentException("Null " + typeof(T).Name + " in collection");
            }
            setCoreElement(element, currentItem);
            result.Add(element);
          } while (enumerator.MoveNext());
        }
      }
      return result;
    }
    
    /// <summary>
    /// Unlike AsCoreVector, null items are kept so that positions still line up. For example, ["a",
    /// null, "b"] yields three entries, and the middle one is a cleared element.
    /// </summary>
    internal static CoreVector AsCoreVectorNullable<T>(this IEnumerable<T> items, CoreElementType elemType, Action<CoreElement, T> setCoreElement) where T : class?
    {
      var result = new CoreVector(elemType);

      using (var enumerator = items.GetEnumerator())
      {
        if (enumerator.MoveNext() == false) return result;
        using (var element = new CoreElement())
        {
          do
          {
            var currentItem = enumerator.Current;
            if (currentItem == null)
            {
              // The element still holds the previous item's value, so it has to be cleared before
              // a null is added in its place.
              element.Clear();
            }
            else
            {
              setCoreElement(element, currentItem);
            }

            result.Add(element);
          } while (enumerator.MoveNext());
        }
      }
      return result;
    }

    internal static CoreVector AsCoreVectorString(this IEnumerable<string> strings)
    {
      return strings.AsCoreVector(CoreElementType.String, (e, s) => e.SetValueFromString(s));
    }

    internal static CoreVector AsCoreVectorOfFeatures(this IEnumerable<Data.Feature> features)
    {
      return features.AsCoreVector(CoreElementType.Feature, (e, f) => e.SetValueFromFeature(f.CoreFeature));
    }

    internal static CoreVector AsCoreVectorOfGeometries(this IEnumerable<Geometry.Geometry> geometries)
    {
      return geometries.AsCoreVector(CoreElementType.Geometry, (e, g) => e.SetValueFromGeometry(g.CoreGeometry));
    }

    internal static CoreVector AsCoreVectorOfDisplayFilters(this IEnumerable<Mapping.DisplayFilter> displayFilters)
    {
      return displayFilters.AsCoreVector(CoreElementType.DisplayFilter, (e, d) => e.SetValueFromDisplayFilter(d.CoreDisplayFilter));
    }

    internal static CoreVector AsCoreVectorOfScaleRangeDisplayFilters(this IEnumerable<Mapping.ScaleRangeDisplayFilter> displayFilters)
    {
      return displayFilters.AsCoreVector(CoreElementType.ScaleRangeDisplayFilter, (e, d) => e.SetValueFromScaleRangeDisplayFilter(d.CoreScaleRangeDisplayFilter));
    }

    internal static CoreVector AsCoreVectorOfAssociations(this IEnumerable<UtilityNetworks.UtilityAssociation> associations)
    {
      return associations.AsCoreVector(CoreElementType.UtilityAssociation, (e, d) => e.SetValueFromUtilityAssociation(d.CoreUtilityAssociation));
    }

    /// <summary>
    /// Deferred: nothing runs until enumeration starts, and Size is read once at that point.
    /// Neither the elements nor the vector are disposed here, unlike AsReadOnlyList.
    /// </summary>
    public static IEnumerable<T> AsIEnumerable<T>(this CoreVector vector, Func<CoreElement, T> createObjectFunction)
    {
      int count = (int)vector.Size;
      for (int i = 0; i < count; i++)
      {
        var coreElement = vector.At(i);
        yield return createObjectFunction(coreElement);
      }
    }

  }
}
