/*
 * License levels with fixed values: Developer 0, Basic 1, Standard 2.
 */
using System.Runtime.CompilerServices;

namespace RuntimeCoreNet
{
  internal enum CoreLicenseLevel
  {
    Developer = 0,
    Basic = 1,
    Standard = 2,
  }
}
