namespace ESRI.ArcGIS.Client.Local
{
  /// <summary>
  /// String helpers.
  /// </summary>
  internal static class StringExtensions
  {
    /// <summary>True when <paramref name="value"/> is null, empty or only white space.</summary>
    internal static bool IsNullOrWhiteSpace(this string value)
    {
      return string.IsNullOrWhiteSpace(value);
    }
  }
}
