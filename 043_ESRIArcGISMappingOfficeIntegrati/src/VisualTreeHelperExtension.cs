/*
 * Walks a visual subtree lazily, depth-first, yielding each element before its children, and can
 * filter the result to one type.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Media;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    internal static class VisualTreeHelperExtension
    {
        public static IEnumerable<T> GetDescendantsAndSelf<T>(this DependencyObject element) where T : DependencyObject
        {
            // OfType filters by runtime type, so subclasses of T are included.
            return element.GetDescendantsAndSelf().OfType<T>();
        }

        /// <summary>
        /// A null element yields nothing. Each child is visited through a nested recursive
        /// iterator.
        /// </summary>
        internal static IEnumerable<DependencyObject> GetDescendantsAndSelf(this DependencyObject element)
        {
            if (element == null)
            {
                yield break;
            }

            yield return element;

            // GetChildrenCount is re-read on every pass through the loop, while the tree is being
            // enumerated.
            for (int i = 0; i < VisualTreeHelper.GetChildrenCount(element); i++)
            {
                var child = VisualTreeHelper.GetChild(element, i);
                foreach (var descendant in child.GetDescendantsAndSelf())
                {
                    yield return descendant;
                }
            }
        }
    }
}
