/*
 * Date helpers. One blocks the TimestampOffset field type unless the environment flag enables it;
 * the other turns Unix epoch milliseconds into a DateTimeOffset clamped to the representable
 * range.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Esri.ArcGISRuntime.Data;

namespace Esri.ArcGISRuntime.Internal;

internal static class DateUtils
{
  public static Exception TimestampNotSupportedException() => new NotSupportedException($"ArcGIS Maps SDK is not configured to support TimestampOffset values. See https://links.example/DotNetDateTime");

  /// <summary>
  /// Returns its argument unchanged so it can be used inline. It throws NotSupportedException only
  /// for TimestampOffset while support is switched off.
  /// </summary>
  public static FieldType ValidateFieldType(this FieldType fieldType)
  {
    if (fieldType == FieldType.TimestampOffset)
    {
      // this branch is enabled conditionally
      if (!ArcGISRuntimeEnvironment.EnableTimestampOffsetSupport)
      {
        throw TimestampNotSupportedException();
      }
    }
    return fieldType;
  }

  public static DateTimeOffset FromMillisecondsSinceEpoch(long milliseconds)
  {
    // Out-of-range input is clamped instead of reaching FromUnixTimeMilliseconds, which would
    // throw. For example, long.MinValue gives DateTimeOffset.MinValue and long.MaxValue gives
    // DateTimeOffset.MaxValue.
    if (milliseconds < DateTimeOffset.MinValue.ToUnixTimeMilliseconds())
    {
      return DateTimeOffset.MinValue;
    }
    if (milliseconds > DateTimeOffset.MaxValue.ToUnixTimeMilliseconds())
    {
      return DateTimeOffset.MaxValue;
    }
    return DateTimeOffset.FromUnixTimeMilliseconds(milliseconds);
  }
}
