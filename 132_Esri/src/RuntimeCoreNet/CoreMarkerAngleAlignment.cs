/*
 * Marker angle alignment: screen is 0, north is 1.
 */
using System.Runtime.CompilerServices;

namespace RuntimeCoreNet
{
  internal enum CoreMarkerAngleAlignment
  {
    maa_screen,
    maa_north
  }
}
