/*
 * Marker shapes 0 to 5. smss_num_of_styles equals 6, their count.
 */
using System.Runtime.CompilerServices;

namespace RuntimeCoreNet
{
  internal enum CoreSimpleMarkerStyle
  {
    smss_circle,
    smss_cross,
    smss_diamond,
    smss_square,
    smss_x,
    smss_triangle,
    smss_num_of_styles
  }
}
