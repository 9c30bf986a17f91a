/*
 * Walks the visual tree depth-first, yielding each element before its children, and can filter the
 * result to one element type.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Media;
namespace ESRI.ArcGIS.Client{
internal static class VisualTreeHelperExtension
{
public static IEnumerable<T> GetDescendantsAndSelf<T>(this DependencyObject element) where T : DependencyObject
    { return GetDescendantsAndSelf(element).OfType<T>(); }
internal static IEnumerable<DependencyObject> GetDescendantsAndSelf(this DependencyObject element)
{
if (element != null)
{
yield return element;
// Recursion is lazy, so nothing below is visited until enumeration reaches it; a null element
// yields nothing.
for (var i = 0; i < VisualTreeHelper.GetChildrenCount(element); i++)
{
    foreach (var descendent in VisualTreeHelper.GetChild(element, i).GetDescendantsAndSelf())
        yield return descendent;
}
}
}
}
}
