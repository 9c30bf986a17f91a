/*
 * Two rotation conventions: geographic is 0, arithmetic is 1.
 */
using System.Runtime.CompilerServices;

namespace RuntimeCoreNet
{
  internal enum CoreRotationType
  {
    geographic,
    arithmetic
  }
}
