/*
 * Three positions, numbered Bottom 0, Top 1, Center 2.
 */
using System.Runtime.CompilerServices;

namespace RuntimeCoreNet
{
  internal enum CoreSymbol3DPosition
  {
    Bottom,
    Top,
    Center
  }
}
