/*
 * Fill patterns numbered from 0 in alphabetical order, so sfss_null is 5 and sfss_solid is 6.
 */
using System.Runtime.CompilerServices;

namespace RuntimeCoreNet
{
  internal enum CoreSimpleFillSymbolStyle
  {
    sfss_backward_diagonal,
    sfss_cross,
    sfss_diagonal_cross,
    sfss_forward_diagonal,
    sfss_horizontal,
    sfss_null,
    sfss_solid,
    sfss_vertical
  }
}
