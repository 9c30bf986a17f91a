/*
 * Stored in one byte, so it marshals as a single byte. Unknown is 0.
 */
using System.Runtime.CompilerServices;

namespace RuntimeCoreNet
{
  internal enum CoreSymbolInterpolatorType : byte
  {
    Unknown = 0,
    RampInterpolator = 1,
    TimeClassBreaksAger = 2
  }
}
