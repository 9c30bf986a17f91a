// Written from its callers.
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    /// <summary>
    /// Walks the visual tree: the nearest ancestor of a type, or the descendants of a type down to a depth.
    /// </summary>
    public static class ControlTreeHelper
    {
        /// <summary>
        /// The search starts at the element's parent, so the element itself is never returned even
        /// when it is a T. A null element, or a walk that reaches the top without a match, yields
        /// null.
        /// </summary>
        public static T FindAncestorOfType<T>(DependencyObject element) where T : DependencyObject
        {
            DependencyObject current = element == null ? null : GetParent(element);
            while (current != null)
            {
                T match = current as T;
                if (match != null)
                    return match;
                current = GetParent(current);
            }
            return null;
        }

        /// <summary>
        /// Depth counts levels below the element. Depth 1 collects only direct children, depth 2
        /// adds grandchildren, and depth 0 or less returns an empty list. Matches are listed
        /// depth-first, with each match before its own descendants.
        /// </summary>
        public static List<T> FindChildrenOfType<T>(DependencyObject element, int depth) where T : DependencyObject
        {
            var found = new List<T>();
            Collect(element, depth, found);
            return found;
        }

        private static void Collect<T>(DependencyObject element, int depth, List<T> found) where T : DependencyObject
        {
            if (element == null || depth <= 0)
                return;
            int count = VisualTreeHelper.GetChildrenCount(element);
            for (int i = 0; i < count; i++)
            {
                DependencyObject child = VisualTreeHelper.GetChild(element, i);
                T match = child as T;
                if (match != null)
                    found.Add(match);
                // The recursion also continues below a match, so Ts nested inside other Ts are all
                // collected.
                Collect(child, depth - 1, found);
            }
        }

        private static DependencyObject GetParent(DependencyObject element)
        {
            // The visual parent comes first. A non-Visual object, or a visual root, falls back to
            // FrameworkElement.Parent (the logical parent), so the upward walk can continue past a
            // visual root. Anything else ends the walk with null.
            DependencyObject parent = element is Visual ? VisualTreeHelper.GetParent(element) : null;
            if (parent == null)
            {
                FrameworkElement fe = element as FrameworkElement;
                if (fe != null)
                    parent = fe.Parent;
            }
            return parent;
        }
    }
}
