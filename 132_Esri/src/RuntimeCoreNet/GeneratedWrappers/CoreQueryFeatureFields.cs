/*
 * Names how many feature fields a query loads; a default-initialized value reads as IdsOnly.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
  internal enum CoreQueryFeatureFields
  {
      IdsOnly = 0,
      Minimum = 1,
      LoadAll = 2,
  }
}
