/*
 * Names join kinds, with Unknown at -1; a default-initialized value reads as InnerJoin.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
  internal enum CoreJoinType
  {
      Unknown = -1,
      InnerJoin = 0,
      LeftOuterJoin = 1,
  }
}
