/*
 * License check outcomes, from Invalid at 0 up to Valid at 4.
 */
using System.Runtime.CompilerServices;

namespace RuntimeCoreNet
{
  internal enum CoreLicenseResult
  {
    Invalid = 0,
    InvalidLicense = 1,
    Expired = 2,
    LoginRequired = 3,
    Valid = 4,
  }
}
