/*
 * Lists license level codes from Developer (0) to Advanced (4); a default-initialized value reads
 * as Developer.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
  internal enum CoreLicenseLevel
  {
      Developer = 0,
      Lite = 1,
      Basic = 2,
      Standard = 3,
      Advanced = 4,
  }
}
