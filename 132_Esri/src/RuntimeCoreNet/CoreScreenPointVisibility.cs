/*
 * Five visibility states of a screen point, numbered from Visible at 0 to Underground at 4.
 */
using System.Runtime.CompilerServices;

namespace RuntimeCoreNet
{
  internal enum CoreScreenPointVisibility
  {
    Visible,
    HiddenByEarth,
    HiddenByElevation,
    NotOnScreen,
    Underground
  }
}
