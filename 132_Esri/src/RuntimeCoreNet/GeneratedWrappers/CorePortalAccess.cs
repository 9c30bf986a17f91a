/*
 * Names portal access levels, with Unknown at -1; a default-initialized value reads as
 * Organization.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
  internal enum CorePortalAccess
  {
      Unknown = -1,
      Organization = 0,
      Private = 1,
      Public = 2,
      Shared = 3,
  }
}
