/*
 * Names license kinds; a default-initialized value reads as Developer.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
  internal enum CoreLicenseType
  {
      Developer = 0,
      NamedUser = 1,
      LicenseKey = 2,
  }
}
