/*
 * Four offset types: Round 0, Bevel 1, Miter 2, Square 3.
 */
using System.Runtime.CompilerServices;

namespace RuntimeCoreNet
{
  internal enum CoreOffsetType
  {
    Round,
    Bevel,
    Miter,
    Square
  }
}
