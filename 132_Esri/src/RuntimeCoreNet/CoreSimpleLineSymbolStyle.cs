/*
 * Line dash styles numbered 0 to 5, with slss_solid last at 5.
 */
using System.Runtime.CompilerServices;

namespace RuntimeCoreNet
{
  internal enum CoreSimpleLineSymbolStyle
  {
    slss_dash,
    slss_dash_dot,
    slss_dash_dot_dot,
    slss_dot,
    slss_null,
    slss_solid
  }
}
