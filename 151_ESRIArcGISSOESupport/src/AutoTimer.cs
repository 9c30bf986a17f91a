using System.Diagnostics;

namespace ESRI.ArcGIS.SOESupport
{
  /// <summary>
  /// Automatic timer.
  /// Starts to measure time when instantiated.
  /// </summary>
  public sealed class AutoTimer
  {
    Stopwatch stopWatch;

    public AutoTimer()
    {
      stopWatch = new Stopwatch();
      stopWatch.Start();
    }

    ~AutoTimer()
    {
      stopWatch.Stop();
    }

    public double Elapsed
    {
      get
      {
        // Whole milliseconds are converted to seconds, e.g. 1234 ms gives 1.234.
        double elapsedSec = stopWatch.ElapsedMilliseconds / 1000.0;
        return elapsedSec;

      }
    }
  }
}
