/*
 * Names license states; a default-initialized value reads as Invalid, and Valid is 3.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
  internal enum CoreLicenseStatus
  {
      Invalid = 0,
      Expired = 1,
      LoginRequired = 2,
      Valid = 3,
  }
}
