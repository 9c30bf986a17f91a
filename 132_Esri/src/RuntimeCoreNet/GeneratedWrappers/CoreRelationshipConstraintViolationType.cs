/*
 * Names relationship constraint violation kinds; a default-initialized value reads as None.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
  internal enum CoreRelationshipConstraintViolationType
  {
      None = 0,
      Cardinality = 1,
      Orphaned = 2,
  }
}
