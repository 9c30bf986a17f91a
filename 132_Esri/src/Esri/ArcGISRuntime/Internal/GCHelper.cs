/*
 * Requests a forced collection of every generation in non-blocking mode, so the call does not wait
 * for the collection to finish.
 */
using System;

namespace Esri.ArcGISRuntime.Internal
{
  internal static class GCHelper
  {
    public static void Collect()
    {
      GC.Collect(GC.MaxGeneration, GCCollectionMode.Forced, blocking: false);
    }
  }
}
