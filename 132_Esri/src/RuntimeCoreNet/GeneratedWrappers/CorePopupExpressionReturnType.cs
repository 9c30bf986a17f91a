/*
 * Names expression return kinds; a default-initialized value reads as String.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
  internal enum CorePopupExpressionReturnType
  {
      String = 0,
      Number = 1,
      Dictionary = 2,
  }
}
