/*
 * Divides elapsed ticks by Stopwatch.Frequency, multiplying by 1.0 first so the division is
 * floating-point.
 */
namespace ESRI.ArcGIS.Client.Runtime
{
  internal static class StopwatchExtensions
  {
    public static double ElapsedSeconds(this System.Diagnostics.Stopwatch s)
    {
      return 1.0 * s.ElapsedTicks / System.Diagnostics.Stopwatch.Frequency;
    }
  }
}
