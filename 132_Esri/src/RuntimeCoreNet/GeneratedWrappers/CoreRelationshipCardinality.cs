/*
 * Names relationship cardinalities, with Unknown at -1; a default-initialized value reads as
 * ManyToMany.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
  internal enum CoreRelationshipCardinality
  {
      Unknown = -1,
      ManyToMany = 0,
      OneToMany = 1,
      OneToOne = 2,
  }
}
