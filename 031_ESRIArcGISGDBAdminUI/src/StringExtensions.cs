using System;

namespace ESRI.ArcGIS.GDBAdminUI
{
  /// <summary>
  /// Substring test with a comparison type, used by the list filters of the view models (the
  /// framework's String.Contains takes no comparison type).
  /// </summary>
  internal static class StringExtensions
  {
    public static bool Contains(this string source, string value, StringComparison comparisonType)
    {
      return source.IndexOf(value, comparisonType) >= 0;
    }
  }
}
