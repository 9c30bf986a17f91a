/*
 * Names label expression kinds with codes 1 to 3; no member is 0, so a default-initialized value
 * matches none of them.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
  internal enum CoreLabelExpressionType
  {
      ArcadeLabelExpression = 1,
      SimpleLabelExpression = 2,
      WebmapLabelExpression = 3,
  }
}
