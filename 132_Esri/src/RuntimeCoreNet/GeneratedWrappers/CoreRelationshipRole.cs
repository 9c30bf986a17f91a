/*
 * Names relationship roles, with Unknown at -1; a default-initialized value reads as Destination.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
  internal enum CoreRelationshipRole
  {
      Unknown = -1,
      Destination = 0,
      Origin = 1,
  }
}
